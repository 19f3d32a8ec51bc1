using System;
using System.Drawing;
using System.Windows.Forms;

namespace bridelio.Views
{
    /// <summary>
    /// Отладочное окно: строки сообщений в их цветах.
    /// Можно вызывать из сетевых потоков; закрытие только скрывает окно.
    /// </summary>
    public class DebugForm : Form
    {
        private readonly RichTextBox mCtlText;

        public DebugForm()
        {
            mCtlText = new RichTextBox();
            mCtlText.Dock = DockStyle.Fill;
            mCtlText.ReadOnly = true;
            mCtlText.Font = new Font("Arial Narrow", 10F);
            Controls.Add(mCtlText);
            Text = "Отладка";
            Size = new Size(500, 300);
            // окно создаётся в основном потоке, чтобы Invoke работал до первого показа
            CreateHandle();
        }

        public void PutText(string text, Color color)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => PutText(text, color)));
                return;
            }
            mCtlText.SelectionStart = mCtlText.TextLength;
            mCtlText.SelectionColor = color;
            mCtlText.AppendText(text + Environment.NewLine);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}

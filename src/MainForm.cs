/*
 * Starts the program and builds the main window. The window holds a tab control with the
 * monitoring, settings and schedule views, and a top toolbar for switching access mode, polling
 * the selected node and showing the clock. A mode change goes through AppModel with the typed
 * password. The clock label refreshes once a second from AppModel.Time, and the node list is first
 * refreshed once the form is shown.
 */
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using bridelio.Views.TreeNodes;
using System;
using IPAddressControlLib;
using bridelio.Properties;

[assembly: System.CLSCompliant(true)]

namespace bridelio
{
    public delegate void ChangedEventHandler(object sender, EventArgs e);
}

namespace bridelio
{
    using System.Drawing;
    using bridelio.Views;

    static class Program
    {
        /// <summary>
        /// WinForms needs a single-threaded apartment on the UI thread, and visual styles must be
        /// enabled before the first window is created.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }

    /// <summary>
    /// Главное окно: вкладки мониторинга и настроек, режим доступа, часы программы.
    /// </summary>
    public class MainForm : Form
    {
        private readonly ACLView mAclView = new ACLView();
        private readonly SettingsView mSettingsView = new SettingsView();
        private readonly SheduleView mSheduleView = new SheduleView();
        private readonly ComboBox mCtlMode = new ComboBox();
        private readonly TextBox mCtlPass = new TextBox();
        private readonly Label mCtlClock = new Label();
        private readonly Timer mClockTimer = new Timer();

        public MainForm()
        {
            Text = "АСУНО";
            Icon = Resources.street_lights;
            Size = new System.Drawing.Size(800, 500);

            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            AddTab(tabs, "Мониторинг", mAclView);
            AddTab(tabs, "Настройки", mSettingsView);
            AddTab(tabs, "Расписание", mSheduleView);

            mCtlMode.DropDownStyle = ComboBoxStyle.DropDownList;
            mCtlMode.Items.AddRange(new object[] { "Просмотр", "Управление", "Настройка", "Завод" });
            // The item order must match the AdminModes values, because the index and the enum are
            // cast into each other here and in ChangeMode.
            mCtlMode.SelectedIndex = (int)AppModel.Instance.AdminMode;
            mCtlPass.UseSystemPasswordChar = true;
            Button login = new Button() { Text = "Сменить режим", AutoSize = true };
            login.Click += (s, e) => ChangeMode();
            Button poll = new Button() { Text = "Опросить", AutoSize = true };
            poll.Click += (s, e) => mAclView.RefreshSelectedNode();
            mCtlClock.AutoSize = true;
            mCtlClock.ForeColor = Color.Blue;
            mCtlClock.Margin = new Padding(20, 8, 3, 3);
            mCtlClock.Click += (s, e) => new SetTimeForm().ShowDialog(this);

            FlowLayoutPanel tools = new FlowLayoutPanel() { Dock = DockStyle.Top, AutoSize = true };
            tools.Controls.AddRange(new Control[] { mCtlMode, mCtlPass, login, poll, mCtlClock });
            // The tabs are added before the toolbar so that the Top-docked toolbar takes its strip
            // first and the Fill-docked tabs take the rest, since WinForms docks later-added
            // controls first.
            Controls.Add(tabs);
            Controls.Add(tools);

            mClockTimer.Interval = 1000;
            mClockTimer.Tick += (s, e) => ShowClock();
            mClockTimer.Start();
            // Called once directly so the label shows the time at once rather than after the first
            // tick.
            ShowClock();

            // Refreshing waits for Shown so the form is already visible when the view starts its
            // refresh.
            Shown += (s, e) => mAclView.RefreshNodes();
        }

        private static void AddTab(TabControl tabs, string text, Control view)
        {
            TabPage page = new TabPage(text);
            view.Dock = DockStyle.Fill;
            page.Controls.Add(view);
            tabs.TabPages.Add(page);
        }

        private void ShowClock()
        {
            mCtlClock.Text = AppModel.Time.ToString("dd.MM.yyyy HH:mm:ss");
        }

        private void ChangeMode()
        {
            if (!AppModel.Instance.SetAdminMode((AppModel.AdminModes)mCtlMode.SelectedIndex, mCtlPass.Text))
            {
                MessageBox.Show("Неверный пароль, режим не изменён", "Режим", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // After a rejected password the combo returns to the mode still in force, so it
                // never shows a mode that was not applied.
                mCtlMode.SelectedIndex = (int)AppModel.Instance.AdminMode;
            }
            // The password box is cleared whether or not the change succeeded.
            mCtlPass.Text = "";
        }
    }
}

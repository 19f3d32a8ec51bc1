/*
 * Shows AppModel.Time in a masked box and lets the user change it. One click handler serves OK,
 * Reset and the abort image, then closes the form.
 */
using System;
using System.Windows.Forms;

namespace bridelio.Views
{
    public partial class SetTimeForm : Form
    {
        public SetTimeForm()
        {
            InitializeComponent();
            this.mCtlDateTime.Text = AppModel.Time.ToString("dd/MM/yyyy HH:mm");
        }

        private void mCtlApply_Click(object sender, System.EventArgs e)
        {
            if (mCtlApply == sender)
            {
                // ParseExact throws FormatException if the text does not match this format
                // exactly.
                AppModel.Time = DateTime.ParseExact(mCtlDateTime.Text, "dd/MM/yyyy HH:mm", null);
            }
            else if (mCtlReset == sender)
            {
                AppModel.Time = DateTime.Now;
            }
            Close();
        }
    }
}

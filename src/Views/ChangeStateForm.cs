/*
 * Shows a small borderless dialog with enable, disable and close controls and returns which one
 * was clicked as an integer, or 2 if the dialog closes any other way.
 */
using System;
using System.Windows.Forms;

namespace bridelio.Views
{
  public partial class ChangeStateForm : Form
  {
    public ChangeStateForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// 0 - Disable, 1 - Enable, 2 - Abort
    /// </summary>
    public int Choice{get{return mChoice;}}
    private int mChoice = 2; //Abort

    private void mCtlChoice_Click(object sender, EventArgs e)
    {
      // The close picture also runs this handler and leaves mChoice at 2.
      if (mCtlDisable == sender)
        mChoice = 0;
      else if (mCtlEnable == sender)
        mChoice = 1;

      Close();
    }

    public static int DoChoice()
    {
      using ChangeStateForm dlg = new ChangeStateForm();
      dlg.StartPosition = FormStartPosition.CenterParent;
      dlg.ShowDialog();

      return dlg.Choice;
    }

  }
}

/*
 * Shows four check boxes as a 4-bit mode mask, read and written through Mask, highlights one box
 * via Mark, and lets the user toggle boxes only when MaskChangeAllow is set and at least one box
 * stays checked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace bridelio.Views
{
  public partial class ControlModeMask : UserControl
  {
    // Bindings elements

    private CheckBox[] mMaskSet;
    private bool mMaskChangeAllow;
    private int mMark;

    public ControlModeMask()
    {
      InitializeComponent();

      mMark = -1;

      // Array order fixes the bits: mCtlManual is bit 0, mCtlSheduleDay bit 1, mCtlSheduleNight
      // bit 2, mCtlSensor bit 3.
      mMaskSet = new CheckBox[] { mCtlManual, 
                                  mCtlSheduleDay, 
                                  mCtlSheduleNight, 
                                  mCtlSensor 
                                };
    }

    private byte GetMask(CheckBox[] set)
    {
      int result = 0;
      for (int idx = 0; idx < set.Length; idx++)
        result |= set[idx].Checked ? (1 << idx) : 0;

      return (byte)result;
    }

    private void SetMask(CheckBox[] set, int value)
    {
      for (int idx = 0; idx < set.Length; idx++)
        set[idx].Checked = ((value & (1 << idx)) == 0) ? false : true;
    }

    public byte Mask
    {
      get { return GetMask(mMaskSet); }
      // Higher bits are dropped, so 0x13 checks only the first two boxes.
      set { SetMask(mMaskSet, value & 0x0F); }
    }

    public bool MaskChangeAllow
    {
      get { return mMaskChangeAllow; }
      set { mMaskChangeAllow = value; }
    }


    public int Mark
    {
      get { return mMark; }
      set
      {
        if ((value < -1) || (value > 3))
          return;
        if (value == mMark)
          return;

        // Restores the old marked box's background before the new one turns green.
        if (mMark != -1)
          mMaskSet[mMark].BackColor = this.BackColor;

        if (value != -1)
          mMaskSet[value].BackColor = System.Drawing.Color.Green;

        mMark = value;
      }
    }

    private void mCtlCheck_Click(object sender, EventArgs e)
    {
      if (mMaskChangeAllow == false)
        return;

      int idx = Array.FindIndex<CheckBox>(mMaskSet, (CheckBox s) => { return (s == sender); });
      // Example: mask 0b0001 and a click on box 0 gives 0, so the last checked box cannot be
      // cleared.
      int value = Mask ^ (1 << idx);
      if (value != 0)
        mMaskSet[idx].Checked = !mMaskSet[idx].Checked;
    }

  }
}

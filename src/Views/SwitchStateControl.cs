/*
 * Shows an 8-bit state as eight checkboxes the user cannot toggle; State packs the boxes into bits
 * and unpacks them.
 */
using System;
using System.Windows.Forms;

namespace bridelio.Views {
	public partial class SwitchStateControl : UserControl {

		#region ctors and dtors

		public SwitchStateControl() : base() {
			InitializeComponent();
			// Array order sets bit order, so mCtlSw1Chk is bit 0.
			mChkSet = new CheckBox[] { mCtlSw1Chk, mCtlSw2Chk, mCtlSw3Chk, mCtlSw4Chk, mCtlSw5Chk, mCtlSw6Chk, mCtlSw7Chk, mCtlSw8Chk };
		}

		#endregion

		#region public properties

		public Int32 State {
			get {
				Int32 res = 0;
				for (int i = 0; i < mChkSet.Length; i++)
					if (mChkSet[i].Checked)
						res |= 1 << i;
				// With boxes 1 and 3 checked the result is 0x05.
				return (Byte)res;
			}
			set {
				// Bits above bit 7 of the value are ignored.
				for (int i = 0; i < mChkSet.Length; i++)
					mChkSet[i].Checked = ((value >> i) & 0x1) != 0;
			}
		}

		#endregion

		#region private fields and methods

		private CheckBox[] mChkSet;

		#endregion
	}
}

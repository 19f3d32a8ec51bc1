/*
 * Edits an IP address and port and returns them as a ConEthCfg through the Ip and Port properties,
 * while the port box's handlers keep its text a ushort number.
 */
using System;
using System.Windows.Forms;
using bridelio.Views.TreeNodes;

namespace bridelio.Views {
	public partial class SocketConPanel : UserControl {

		#region public properties and methods

		public SocketConPanel() : base() {
			InitializeComponent();
		}

		public ConEthCfg Cfg {
			get {
				ConEthCfg res;
				res.Ip = Ip;
				res.Port = Port;
				return res;
			}
			set {
				Ip = value.Ip;
				Port = value.Port;
			}
		}

		public int Ip {
			// BitConverter joins the control's four address bytes into one int in the machine's
			// byte order, and the setter splits them back the same way.
			get { return BitConverter.ToInt32(mCtlIpValue.GetAddressBytes(), 0); }
			set { mCtlIpValue.SetAddressBytes(BitConverter.GetBytes(value)); }
		}

		public ushort Port {
			get { return UInt16.Parse(mCtlPort.Text); }
			set { mCtlPort.Text = value.ToString(); }
		}

		#endregion

		#region event handlers

		private void mCtlPort_KeyPress(object sender, KeyPressEventArgs e) {
			// Only digits and backspace (0x08) reach the box.
			if ((!Char.IsDigit(e.KeyChar)) && (e.KeyChar != 0x08))
				e.Handled = true;
		}

		private void mCtlPort_Leave(object sender, EventArgs e) {
			UInt16 res = 0;
			// Text that is not a ushort, such as "70000", becomes 0.
			UInt16.TryParse(mCtlPort.Text, out res);
			mCtlPort.Text = res.ToString();
		}

		#endregion
	}
}

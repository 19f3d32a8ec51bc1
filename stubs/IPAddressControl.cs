// Stand-in for the IP address control library (not served by NuGet): a text box that edits a
// dotted IPv4 address, with only the members SocketConPanel and its designer use.
using System;
using System.Net;
using System.Windows.Forms;

namespace IPAddressControlLib
{
    public class IPAddressControl : TextBox
    {
        public bool AllowInternalTab { get; set; }

        public bool AutoHeight { get; set; }

        public IPAddressControl()
        {
            MaxLength = 15;
        }

        /// <summary>
        /// Four bytes of the address; fields that are empty or not numbers read as 0.
        /// </summary>
        public byte[] GetAddressBytes()
        {
            byte[] res = new byte[4];
            string[] fields = Text.Split('.');
            for (int i = 0; i < 4 && i < fields.Length; i++)
            {
                int val;
                if (int.TryParse(fields[i].Trim(), out val))
                    res[i] = (byte)Math.Min(Math.Max(val, 0), 255);
            }
            return res;
        }

        public void SetAddressBytes(byte[] bytes)
        {
            Text = new IPAddress(bytes).ToString();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != 0x08)
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            SetAddressBytes(GetAddressBytes());
            base.OnLeave(e);
        }
    }
}

/*
 * Edits one controller tree node in a dialog. Assigning Cfg copies the node's fields into the
 * controls and keeps a reference to the node. Apply writes the edited values back into that same
 * node, sets DialogResult to OK and closes the dialog. The coordinate boxes accept only numeric
 * keystrokes and are clamped and reformatted when they lose focus. The factory panel is shown only
 * in factory admin mode.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace bridelio
{
    public partial class MclSettings : Form
    {
        /// <summary>
        /// The node that Apply writes into. Cfg replaces it only when given a non-null value.
        /// </summary>
        private bridelio.Views.TreeNodes.MclTreeNode mMclNode;

        private Panel mCtlPanel;

        private Label mCtlMclName;

        private Label mCtlTitleInstall;

        private bridelio.Views.SocketConPanel mCtlConMclEthVal;

        private Label mCtlConMclEth;

        private Panel mCtlFactoryPanel;

        private Label mCtlHardVersion;

        private Label mCtlSerialNumber;

        private Label mCtlEmbodiment;

        private bridelio.Views.SerialConPanel mCtlConMclComVal;

        private Label mCtlConMclCom;

        private Label mCtlTitleFactory;

        private Label mCtlLongitude;

        private Label mCtlLatitude;

        private Label mCtlCoordinates;

        private bridelio.Views.SocketConPanel mCtlConSoftVal;

        private Label mCtlConSoft;

        private Button mCtlApply;

        private TextBox mCtlMclNameVal;

        private TextBox mCtlLongitudeVal;

        private TextBox mCtlLatitudeVal;

        private Label mCtlLatitudeSym;

        private Label mCtlLatitudeDim;

        private Label mCtlLongitudeSym;

        private Label mCtlLongitudeDim;

        private MaskedTextBox mCtlEmbodimentVal;

        private MaskedTextBox mCtlHardVersionVal;

        private MaskedTextBox mCtlSerialNumberVal;
        
        public MclSettings()
        {
            InitializeComponent();
            // Assigns a blank node so the controls hold defaults and Apply has a target even if
            // the caller never sets Cfg.
            Cfg = new bridelio.Views.TreeNodes.MclTreeNode();
        }
        private void MclSettings_Load(object sender, EventArgs e)
        {
            mCtlFactoryPanel.Visible = (AppModel.Instance.AdminMode == AppModel.AdminModes.Factory);
        }
        private void mCtlValueEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next tab stop and wraps around at the end, so values can be
            // typed in sequence.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                SelectNextControl((Control)sender, true, true, true, true);
        }
        private void mCtlValueEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the coordinate boxes are filtered: digits, backspace (0x8), '.' and '-' pass
            // and every other character is dropped. The position of '-' is not checked, so text
            // that fails to parse reads back as 0.
            if (sender == mCtlLatitudeVal || sender == mCtlLongitudeVal)
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 0x8 && e.KeyChar != '.' && e.KeyChar != '-')
                    e.Handled = true;
        }
        private double Latitude
        {
            get
            {
                double d = 0;
                // A failed parse leaves d at 0. The clamp then limits the value, e.g. "95.5" reads
                // as 90.
                double.TryParse(mCtlLatitudeVal.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
                if (d < -90)
                    d = -90;
                else if (d > 90)
                    d = 90;
                return d;
            }
            set
            {
                if (value < -90)
                    value = -90;
                else if (value > 90)
                    value = 90;
                // Six decimals in the invariant culture, so the separator is always '.', which the
                // key filter allows.
                mCtlLatitudeVal.Text = value.ToString("0.000000", CultureInfo.InvariantCulture);
            }
        }
        private double Longitude
        {
            get
            {
                double d = 0;
                double.TryParse(mCtlLongitudeVal.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
                if (d < -180)
                    d = -180;
                else if (d > 180)
                    d = 180;
                return d;
            }
            set
            {
                if (value < -180)
                    value = -180;
                else if (value > 180)
                    value = 180;
                mCtlLongitudeVal.Text = value.ToString("0.000000", CultureInfo.InvariantCulture);
            }
        }
        private ushort HardVersion
        {
            get
            {
                float f = 0;
                // Unfilled mask positions show as spaces and are replaced by '0'. For example
                // "1.25" becomes 1.25f and 125 after scaling by 100, and "1.2 " becomes "1.20",
                // which gives 120.
                float.TryParse(mCtlHardVersionVal.Text.Replace(' ', '0').PadRight(4, '0'), NumberStyles.Float, CultureInfo.InvariantCulture, out f);
                return (ushort)(f * 100);
            }
            set
            {
                // Inverse scaling, so 125 is shown as "1.25".
                mCtlHardVersionVal.Text = (value / 100f).ToString("0.00", CultureInfo.InvariantCulture);
            }
        }
        private void mCtlValueEdit_Leave(object sender, EventArgs e)
        {
            // Reads and writes the same property to clamp and reformat. For example, typing "200"
            // for longitude becomes "180.000000".
            if (sender == mCtlLatitudeVal)
                Latitude = Latitude;
            else if (sender == mCtlLongitudeVal)
                Longitude = Longitude;
        }
        public bridelio.Views.TreeNodes.MclTreeNode Cfg
        {
            set
            {
                // The reference is stored, not a copy, so Apply edits the caller's node directly.
                if (value != null)
                    mMclNode = value; //ссылка на оригинал
                mCtlMclNameVal.Text = value.Text;
                mCtlConMclEthVal.Cfg = value.ConMclEth;
                mCtlConSoftVal.Cfg = value.ConSoft;
                Latitude = value.Latitude;
                Longitude = value.Longitude;
                mCtlConMclComVal.Cfg = value.ConMclCom;
                mCtlEmbodimentVal.Text = value.Embodiment;
                // "071." matches the literal prefix of the mask. For example, serial 42 is shown
                // as "071.00042".
                mCtlSerialNumberVal.Text = "071." + value.SerialNumber.ToString().PadLeft(5,'0');
                HardVersion = value.HardVersion;
            }
        }
        private void mCtlApply_Click(object sender, EventArgs e)
        {
            mMclNode.Text = mCtlMclNameVal.Text;
            mMclNode.ConMclEth = mCtlConMclEthVal.Cfg;
            mMclNode.ConSoft = mCtlConSoftVal.Cfg;
            mMclNode.Latitude = Latitude;
            mMclNode.Longitude = Longitude;
            mMclNode.ConMclCom = mCtlConMclComVal.Cfg;
            // Blanks become '0' and the text is right-padded to 15 characters.
            mMclNode.Embodiment = mCtlEmbodimentVal.Text.Replace(' ', '0').PadRight(15, '0');
            // Substring(4) drops the "071." prefix, so "071.00042" is parsed as 42 and blanks
            // count as 0.
            mMclNode.SerialNumber = ushort.Parse(mCtlSerialNumberVal.Text.Substring(4).Replace(' ', '0'));
            mMclNode.HardVersion = HardVersion;
            // Lets a caller using ShowDialog see that the node was updated.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

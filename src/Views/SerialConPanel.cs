/*
 * Lets the user pick serial-link settings and exposes them as two bytes. Baudrate is the index
 * into the fixed speed list, and Format packs the data-bits, parity and stop-bits list indexes
 * into one byte. Cfg reads both into a new ConComCfg, or writes both back into the combo boxes, so
 * the combo boxes hold all of the state.
 */
namespace bridelio.Views
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class SerialConPanel : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox mCtlStopBits;
        private System.Windows.Forms.ComboBox mCtlParity;
        private System.Windows.Forms.ComboBox mCtlDataBits;
        private System.Windows.Forms.ComboBox mCtlBaudrate;
        private System.Windows.Forms.Label mCtlFormat;
        private System.Windows.Forms.Label mCtlSpeed;

        public SerialConPanel()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent because both setters index into the filled combo
            // boxes; 5 selects 9600, and 0x60 decodes to 8 data bits, parity N and 1 stop bit.
            this.Baudrate = 5;
            this.Format = 0x60;
        }

        public bridelio.Views.TreeNodes.ConComCfg Cfg
        {
            get
            {
                return new bridelio.Views.TreeNodes.ConComCfg { Baudrate = this.Baudrate, Format = this.Format };
            }
            set
            {
                this.Baudrate = value.Baudrate;
                this.Format = value.Format;
            }
        }

        /// <summary>
        /// Accepts indexes 0 to 9 of the speed list; any larger value throws ArgumentException
        /// before the selection changes.
        /// </summary>
        public byte Baudrate
        {
            get
            {
                return (byte)this.mCtlBaudrate.SelectedIndex;
            }
            set
            {
                if (value >= this.mCtlBaudrate.Items.Count)
                {
                    throw new ArgumentException();
                }
                this.mCtlBaudrate.SelectedIndex = value;
            }
        }

        public byte Format
        {
            get
            {
                // Bits 5-6 hold the data-bits index, bits 2-4 the parity index and bits 0-1 the
                // stop-bits index; the fields don't overlap, so adding works like OR. Example: 8,
                // E, 2 gives (3<<5)+(2<<2)+2 = 0x6A.
                return (byte)(((this.mCtlDataBits.SelectedIndex & 3) << 5) + ((this.mCtlParity.SelectedIndex & 7) << 2) + (this.mCtlStopBits.SelectedIndex & 3));
            }
            set
            {
                this.mCtlDataBits.SelectedIndex = (value >> 5) & 3;
                this.mCtlParity.SelectedIndex = (value >> 2) & 7;
                this.mCtlStopBits.SelectedIndex = value & 3;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mCtlStopBits = new System.Windows.Forms.ComboBox();
            this.mCtlParity = new System.Windows.Forms.ComboBox();
            this.mCtlDataBits = new System.Windows.Forms.ComboBox();
            this.mCtlBaudrate = new System.Windows.Forms.ComboBox();
            this.mCtlFormat = new System.Windows.Forms.Label();
            this.mCtlSpeed = new System.Windows.Forms.Label();
            base.SuspendLayout();
            this.mCtlStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCtlStopBits.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.mCtlStopBits.FormattingEnabled = true;
            this.mCtlStopBits.Items.AddRange(new object[] { "1", "1,5", "2" });
            this.mCtlStopBits.Location = new System.Drawing.Point(300, 1);
            this.mCtlStopBits.Name = "mCtlStopBits";
            this.mCtlStopBits.Size = new System.Drawing.Size(0x25, 0x15);
            this.mCtlStopBits.TabIndex = 4;
            this.mCtlParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCtlParity.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.mCtlParity.FormattingEnabled = true;
            this.mCtlParity.Items.AddRange(new object[] { "N", "O", "E", "M", "S" });
            this.mCtlParity.Location = new System.Drawing.Point(0x105, 1);
            this.mCtlParity.Name = "mCtlParity";
            this.mCtlParity.Size = new System.Drawing.Size(0x25, 0x15);
            this.mCtlParity.TabIndex = 3;
            this.mCtlDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCtlDataBits.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.mCtlDataBits.FormattingEnabled = true;
            this.mCtlDataBits.Items.AddRange(new object[] { "5", "6", "7", "8" });
            this.mCtlDataBits.Location = new System.Drawing.Point(0xde, 1);
            this.mCtlDataBits.Name = "mCtlDataBits";
            this.mCtlDataBits.Size = new System.Drawing.Size(0x25, 0x15);
            this.mCtlDataBits.TabIndex = 2;
            this.mCtlBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mCtlBaudrate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.mCtlBaudrate.FormattingEnabled = true;
            this.mCtlBaudrate.Items.AddRange(new object[] { "300", "600", "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" });
            this.mCtlBaudrate.Location = new System.Drawing.Point(0x49, 1);
            this.mCtlBaudrate.Name = "mCtlBaudrate";
            this.mCtlBaudrate.Size = new System.Drawing.Size(0x51, 0x15);
            this.mCtlBaudrate.TabIndex = 1;
            this.mCtlFormat.AutoSize = true;
            this.mCtlFormat.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlFormat.Location = new System.Drawing.Point(160, 1);
            this.mCtlFormat.Name = "mCtlFormat";
            this.mCtlFormat.Size = new System.Drawing.Size(0x38, 20);
            this.mCtlFormat.TabIndex = 0;
            this.mCtlFormat.Text = "Формат";
            this.mCtlSpeed.AutoSize = true;
            this.mCtlSpeed.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlSpeed.Location = new System.Drawing.Point(0, 1);
            this.mCtlSpeed.Name = "mCtlSpeed";
            this.mCtlSpeed.Size = new System.Drawing.Size(0x43, 20);
            this.mCtlSpeed.TabIndex = 0;
            this.mCtlSpeed.Text = "Скорость";
            base.AutoScaleDimensions = new SizeF(6F, 13F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.mCtlSpeed);
            base.Controls.Add(this.mCtlBaudrate);
            base.Controls.Add(this.mCtlFormat);
            base.Controls.Add(this.mCtlDataBits);
            base.Controls.Add(this.mCtlParity);
            base.Controls.Add(this.mCtlStopBits);
            base.MaximumSize = new System.Drawing.Size(0x152, 0x18);
            base.MinimumSize = new System.Drawing.Size(0x152, 0x18);
            base.Name = "SerialConPanel";
            base.Size = new System.Drawing.Size(0x152, 0x18);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

    }
}

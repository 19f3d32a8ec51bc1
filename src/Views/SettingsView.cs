/*
 * Shows and edits application settings held by the AppModel singleton. The constructor copies its
 * values into the controls once. The Apply button parses them, writes them back and then saves the
 * configuration. The load and save labels pass the current config file path to AppModel.Invoke
 * with a dialog id, then refresh only the displayed file name.
 */
namespace bridelio.Views
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class SettingsView : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label mCtlRefreshTo;
        private System.Windows.Forms.Label mCtlNoLinkY;
        private System.Windows.Forms.Label mCtlConfigFile;
        private System.Windows.Forms.Label mCtlEmail;
        private System.Windows.Forms.Label mCtlBeep;
        private System.Windows.Forms.Label mCtlNoLinkR;
        private System.Windows.Forms.Label mCtlSetModePass;
        private System.Windows.Forms.Label mCtlMngModePass;
        private System.Windows.Forms.Label mCtlVersion;
        private System.Windows.Forms.Button mCtlApply;
        private System.Windows.Forms.TextBox mCtlRefreshToVal;
        private System.Windows.Forms.TextBox mCtlNoLinkYVal;
        private System.Windows.Forms.TextBox mCtlNoLinkRVal;
        /// <summary>
        /// Disabled in the designer, so Apply writes back the value the constructor loaded.
        /// </summary>
        private System.Windows.Forms.CheckBox mCtlBeepVal;
        private System.Windows.Forms.TextBox mCtlMngModePassVal;
        private System.Windows.Forms.TextBox mCtlSetModePassVal;
        private System.Windows.Forms.Label mCtlConfigFileSave;
        private System.Windows.Forms.Label mCtlConfigFileLoad;
        private System.Windows.Forms.Label mCtlVersionVal;
        private System.Windows.Forms.Label mCtlConfigFileName;
        private System.Windows.Forms.Label mCtlUpdate;
        private System.Windows.Forms.Label mCtlApplyMessage;

        public SettingsView()
        {
            this.InitializeComponent();
            AppModel instance = AppModel.Instance;
            this.mCtlRefreshToVal.Text = instance.RefreshTo.ToString();
            this.mCtlNoLinkYVal.Text = instance.NoLinkY.ToString();
            this.mCtlNoLinkRVal.Text = instance.NoLinkR.ToString();
            this.mCtlBeepVal.Checked = instance.BeepEnabled;
            // Only the file name part is shown, not the directory.
            this.mCtlConfigFileName.Text = Path.GetFileName(instance.ConfigFile);
            this.mCtlMngModePassVal.Text = instance.MngModePass;
            this.mCtlSetModePassVal.Text = instance.AdjModePass;
            this.mCtlVersionVal.Text = instance.Version;
        }

        private void mCtlApply_Click(object sender, EventArgs e)
        {
            AppModel instance = AppModel.Instance;
            // Empty, non-numeric or over-255 text applies and saves nothing; the user is told.
            byte vRefreshTo, vNoLinkY, vNoLinkR;
            // The || chain stops at the first failure, and assignment happens only after all three
            // parse, so no partial update reaches AppModel; MaxLength 3 caps input at 999, which
            // TryParse rejects above 255.
            if (!byte.TryParse(this.mCtlRefreshToVal.Text, out vRefreshTo) ||
                !byte.TryParse(this.mCtlNoLinkYVal.Text, out vNoLinkY) ||
                !byte.TryParse(this.mCtlNoLinkRVal.Text, out vNoLinkR))
            {
                MessageBox.Show("Введите число от 0 до 255");
                return;
            }
            instance.RefreshTo = vRefreshTo;
            instance.NoLinkY = vNoLinkY;
            instance.NoLinkR = vNoLinkR;
            instance.BeepEnabled = this.mCtlBeepVal.Checked;
            instance.MngModePass = this.mCtlMngModePassVal.Text;
            instance.AdjModePass = this.mCtlSetModePassVal.Text;
            // Called last so that all six values are set on AppModel before the save.
            AppModel.Instance.SaveConfig();
        }

        private void mCtlConfigFileLoad_Click(object sender, EventArgs e)
        {
            AppModel instance = AppModel.Instance;
            // ConfigFile is read again after Invoke so the label follows any path change; the
            // other controls keep the values read in the constructor.
            instance.Invoke(AppModel.CommonDlgId.LoadConfig, new object[] { AppModel.Instance.ConfigFile });
            this.mCtlConfigFileName.Text = Path.GetFileName(instance.ConfigFile);
        }

        private void mCtlConfigFileSave_Click(object sender, EventArgs e)
        {
            AppModel instance = AppModel.Instance;
            // Same pattern as loading, with the write-config dialog id.
            instance.Invoke(AppModel.CommonDlgId.WriteConfig, new object[] { AppModel.Instance.ConfigFile });
            this.mCtlConfigFileName.Text = Path.GetFileName(instance.ConfigFile);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, sets the input limits: each numeric box takes three characters, and each
        /// password box takes up to 16 masked characters with shortcuts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.mCtlRefreshTo = new System.Windows.Forms.Label();
            this.mCtlNoLinkY = new System.Windows.Forms.Label();
            this.mCtlConfigFile = new System.Windows.Forms.Label();
            this.mCtlEmail = new System.Windows.Forms.Label();
            this.mCtlBeep = new System.Windows.Forms.Label();
            this.mCtlNoLinkR = new System.Windows.Forms.Label();
            this.mCtlSetModePass = new System.Windows.Forms.Label();
            this.mCtlMngModePass = new System.Windows.Forms.Label();
            this.mCtlVersion = new System.Windows.Forms.Label();
            this.mCtlApply = new System.Windows.Forms.Button();
            this.mCtlRefreshToVal = new System.Windows.Forms.TextBox();
            this.mCtlNoLinkYVal = new System.Windows.Forms.TextBox();
            this.mCtlNoLinkRVal = new System.Windows.Forms.TextBox();
            this.mCtlBeepVal = new System.Windows.Forms.CheckBox();
            this.mCtlMngModePassVal = new System.Windows.Forms.TextBox();
            this.mCtlSetModePassVal = new System.Windows.Forms.TextBox();
            this.mCtlConfigFileSave = new System.Windows.Forms.Label();
            this.mCtlConfigFileLoad = new System.Windows.Forms.Label();
            this.mCtlVersionVal = new System.Windows.Forms.Label();
            this.mCtlConfigFileName = new System.Windows.Forms.Label();
            this.mCtlUpdate = new System.Windows.Forms.Label();
            this.mCtlApplyMessage = new System.Windows.Forms.Label();
            base.SuspendLayout();
            this.mCtlRefreshTo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mCtlRefreshTo.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlRefreshTo.Location = new System.Drawing.Point(3, 1);
            this.mCtlRefreshTo.Name = "mCtlRefreshTo";
            this.mCtlRefreshTo.Size = new System.Drawing.Size(0x139, 0x18);
            this.mCtlRefreshTo.TabIndex = 1;
            this.mCtlRefreshTo.Text = "Периодичность опроса, мин";
            this.mCtlRefreshTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mCtlNoLinkY.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mCtlNoLinkY.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlNoLinkY.Location = new System.Drawing.Point(3, 0x1a);
            this.mCtlNoLinkY.Name = "mCtlNoLinkY";
            this.mCtlNoLinkY.Size = new System.Drawing.Size(0x139, 0x18);
            this.mCtlNoLinkY.TabIndex = 2;
            this.mCtlNoLinkY.Text = "Желтая подсветка при n неудачных опросов";
            this.mCtlNoLinkY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mCtlConfigFile.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mCtlConfigFile.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlConfigFile.Location = new System.Drawing.Point(3, 0x90);
            this.mCtlConfigFile.Name = "mCtlConfigFile";
            this.mCtlConfigFile.Size = new System.Drawing.Size(0xbf, 0x18);
            this.mCtlConfigFile.TabIndex = 3;
            this.mCtlConfigFile.Text = "Конфигурация ПО АСУНО ";
            this.mCtlConfigFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mCtlEmail.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mCtlEmail.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlEmail.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.mCtlEmail.Location = new System.Drawing.Point(3, 0x62);
            this.mCtlEmail.Name = "mCtlEmail";
            this.mCtlEmail.Size = new System.Drawing.Size(0x10c, 0x18);
            this.mCtlEmail.TabIndex = 4;
            this.mCtlEmail.Text = "E-mail";
            this.mCtlEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mCtlBeep.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mCtlBeep.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlBeep.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.mCtlBeep.Location = new System.Drawing.Point(3, 0x4a);
            this.mCtlBeep.Name = "mCtlBeep";
            this.mCtlBeep.Size = new System.Drawing.Size(0x10c, 0x18);
            this.mCtlBeep.TabIndex = 5;
            this.mCtlBeep.Text = "Звуковое оповещение";
            this.mCtlBeep.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mCtlNoLinkR.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mCtlNoLinkR.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlNoLinkR.Location = new System.Drawing.Point(3, 50);
            this.mCtlNoLinkR.Name = "mCtlNoLinkR";
            this.mCtlNoLinkR.Size = new System.Drawing.Size(0x139, 0x18);
            this.mCtlNoLinkR.TabIndex = 6;
            this.mCtlNoLinkR.Text = "Красная подсветка при n неудачных опросов";
            this.mCtlNoLinkR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mCtlSetModePass.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mCtlSetModePass.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlSetModePass.Location = new System.Drawing.Point(3, 0xd8);
            this.mCtlSetModePass.Name = "mCtlSetModePass";
            this.mCtlSetModePass.Size = new System.Drawing.Size(0x139, 0x18);
            this.mCtlSetModePass.TabIndex = 8;
            this.mCtlSetModePass.Text = "Пароль Настройка ";
            this.mCtlSetModePass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mCtlMngModePass.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mCtlMngModePass.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlMngModePass.Location = new System.Drawing.Point(3, 0xc0);
            this.mCtlMngModePass.Name = "mCtlMngModePass";
            this.mCtlMngModePass.Size = new System.Drawing.Size(0x139, 0x18);
            this.mCtlMngModePass.TabIndex = 9;
            this.mCtlMngModePass.Text = "Пароль Управление";
            this.mCtlMngModePass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mCtlVersion.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mCtlVersion.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlVersion.Location = new System.Drawing.Point(3, 0x108);
            this.mCtlVersion.Name = "mCtlVersion";
            this.mCtlVersion.Size = new System.Drawing.Size(0x139, 0x18);
            this.mCtlVersion.TabIndex = 10;
            this.mCtlVersion.Text = "Версия ПО АСУНО";
            this.mCtlVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mCtlApply.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right;
            this.mCtlApply.BackColor = System.Drawing.SystemColors.ControlDark;
            this.mCtlApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mCtlApply.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlApply.Location = new System.Drawing.Point(0, 0x141);
            this.mCtlApply.Name = "mCtlApply";
            this.mCtlApply.Size = new System.Drawing.Size(0x234, 0x1d);
            this.mCtlApply.TabIndex = 11;
            this.mCtlApply.Text = "Применить";
            this.mCtlApply.UseVisualStyleBackColor = false;
            this.mCtlApply.Click += new System.EventHandler(this.mCtlApply_Click);
            this.mCtlRefreshToVal.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mCtlRefreshToVal.BackColor = Color.LightGray;
            this.mCtlRefreshToVal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mCtlRefreshToVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlRefreshToVal.Location = new System.Drawing.Point(410, 3);
            this.mCtlRefreshToVal.MaxLength = 3;
            this.mCtlRefreshToVal.Name = "mCtlRefreshToVal";
            this.mCtlRefreshToVal.ShortcutsEnabled = false;
            this.mCtlRefreshToVal.Size = new System.Drawing.Size(30, 0x13);
            this.mCtlRefreshToVal.TabIndex = 12;
            this.mCtlRefreshToVal.Text = "255";
            this.mCtlRefreshToVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mCtlNoLinkYVal.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mCtlNoLinkYVal.BackColor = Color.LightGray;
            this.mCtlNoLinkYVal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mCtlNoLinkYVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlNoLinkYVal.Location = new System.Drawing.Point(410, 0x1a);
            this.mCtlNoLinkYVal.MaxLength = 3;
            this.mCtlNoLinkYVal.Name = "mCtlNoLinkYVal";
            this.mCtlNoLinkYVal.ShortcutsEnabled = false;
            this.mCtlNoLinkYVal.Size = new System.Drawing.Size(30, 0x13);
            this.mCtlNoLinkYVal.TabIndex = 13;
            this.mCtlNoLinkYVal.Text = "255";
            this.mCtlNoLinkYVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mCtlNoLinkRVal.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mCtlNoLinkRVal.BackColor = Color.LightGray;
            this.mCtlNoLinkRVal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mCtlNoLinkRVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlNoLinkRVal.Location = new System.Drawing.Point(410, 50);
            this.mCtlNoLinkRVal.MaxLength = 3;
            this.mCtlNoLinkRVal.Name = "mCtlNoLinkRVal";
            this.mCtlNoLinkRVal.ShortcutsEnabled = false;
            this.mCtlNoLinkRVal.Size = new System.Drawing.Size(30, 0x13);
            this.mCtlNoLinkRVal.TabIndex = 14;
            this.mCtlNoLinkRVal.Text = "255";
            this.mCtlNoLinkRVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mCtlBeepVal.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mCtlBeepVal.AutoSize = true;
            this.mCtlBeepVal.Enabled = false;
            this.mCtlBeepVal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mCtlBeepVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlBeepVal.Location = new System.Drawing.Point(0x1ac, 0x51);
            this.mCtlBeepVal.Name = "mCtlBeepVal";
            this.mCtlBeepVal.Size = new System.Drawing.Size(12, 11);
            this.mCtlBeepVal.TabIndex = 15;
            this.mCtlBeepVal.UseVisualStyleBackColor = true;
            this.mCtlMngModePassVal.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mCtlMngModePassVal.BackColor = Color.LightGray;
            this.mCtlMngModePassVal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mCtlMngModePassVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlMngModePassVal.Location = new System.Drawing.Point(0x142, 0xc2);
            this.mCtlMngModePassVal.MaxLength = 0x10;
            this.mCtlMngModePassVal.Name = "mCtlMngModePassVal";
            this.mCtlMngModePassVal.ShortcutsEnabled = false;
            this.mCtlMngModePassVal.Size = new System.Drawing.Size(0x76, 0x13);
            this.mCtlMngModePassVal.TabIndex = 0x10;
            this.mCtlMngModePassVal.Text = "PASSWORD";
            this.mCtlMngModePassVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mCtlMngModePassVal.UseSystemPasswordChar = true;
            this.mCtlSetModePassVal.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mCtlSetModePassVal.BackColor = Color.LightGray;
            this.mCtlSetModePassVal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mCtlSetModePassVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlSetModePassVal.Location = new System.Drawing.Point(0x142, 0xda);
            this.mCtlSetModePassVal.MaxLength = 0x10;
            this.mCtlSetModePassVal.Name = "mCtlSetModePassVal";
            this.mCtlSetModePassVal.ShortcutsEnabled = false;
            this.mCtlSetModePassVal.Size = new System.Drawing.Size(0x76, 0x13);
            this.mCtlSetModePassVal.TabIndex = 0x11;
            this.mCtlSetModePassVal.Text = "PASSWORD";
            this.mCtlSetModePassVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mCtlSetModePassVal.UseSystemPasswordChar = true;
            this.mCtlConfigFileSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mCtlConfigFileSave.BackColor = SystemColors.ControlDark;
            this.mCtlConfigFileSave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mCtlConfigFileSave.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlConfigFileSave.Location = new System.Drawing.Point(0x142, 0x90);
            this.mCtlConfigFileSave.Name = "mCtlConfigFileSave";
            this.mCtlConfigFileSave.Size = new System.Drawing.Size(0x76, 0x18);
            this.mCtlConfigFileSave.TabIndex = 0x12;
            this.mCtlConfigFileSave.Text = "Сохранить";
            this.mCtlConfigFileSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mCtlConfigFileSave.Click += new System.EventHandler(this.mCtlConfigFileSave_Click);
            this.mCtlConfigFileLoad.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mCtlConfigFileLoad.BackColor = SystemColors.ControlDark;
            this.mCtlConfigFileLoad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mCtlConfigFileLoad.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlConfigFileLoad.Location = new System.Drawing.Point(0x1be, 0x90);
            this.mCtlConfigFileLoad.Name = "mCtlConfigFileLoad";
            this.mCtlConfigFileLoad.Size = new System.Drawing.Size(0x76, 0x18);
            this.mCtlConfigFileLoad.TabIndex = 0x13;
            this.mCtlConfigFileLoad.Text = "Загрузить";
            this.mCtlConfigFileLoad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mCtlConfigFileLoad.Click += new System.EventHandler(this.mCtlConfigFileLoad_Click);
            this.mCtlVersionVal.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mCtlVersionVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlVersionVal.Location = new System.Drawing.Point(0x142, 0x108);
            this.mCtlVersionVal.Name = "mCtlVersionVal";
            this.mCtlVersionVal.Size = new System.Drawing.Size(0x76, 0x18);
            this.mCtlVersionVal.TabIndex = 0x14;
            this.mCtlVersionVal.Text = "vX.XX";
            this.mCtlVersionVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mCtlConfigFileName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mCtlConfigFileName.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlConfigFileName.Location = new System.Drawing.Point(200, 0x90);
            this.mCtlConfigFileName.Name = "mCtlConfigFileName";
            this.mCtlConfigFileName.Size = new System.Drawing.Size(0x74, 0x18);
            this.mCtlConfigFileName.TabIndex = 0x15;
            this.mCtlConfigFileName.Text = "unknown";
            this.mCtlConfigFileName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mCtlUpdate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mCtlUpdate.BackColor = SystemColors.ControlDark;
            this.mCtlUpdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mCtlUpdate.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlUpdate.ForeColor = Color.LightGray;
            this.mCtlUpdate.Location = new System.Drawing.Point(0x1be, 0x108);
            this.mCtlUpdate.Name = "mCtlUpdate";
            this.mCtlUpdate.Size = new System.Drawing.Size(0x76, 0x18);
            this.mCtlUpdate.TabIndex = 0x16;
            this.mCtlUpdate.Text = "Обновить";
            this.mCtlUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mCtlApplyMessage.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right;
            this.mCtlApplyMessage.Location = new System.Drawing.Point(4, 292);
            this.mCtlApplyMessage.Name = "mCtlApplyMessage";
            this.mCtlApplyMessage.Size = new System.Drawing.Size(0x22d, 0x1a);
            this.mCtlApplyMessage.TabIndex = 0;
            this.mCtlApplyMessage.Text = "Примените Настройки после изменения значений параметров вкладки,\nв т.ч. после Сохранения/Загрузки Конфигурации ПО АСУНО";
            this.mCtlApplyMessage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(this.mCtlApplyMessage);
            base.Controls.Add(this.mCtlRefreshTo);
            base.Controls.Add(this.mCtlRefreshToVal);
            base.Controls.Add(this.mCtlNoLinkY);
            base.Controls.Add(this.mCtlNoLinkYVal);
            base.Controls.Add(this.mCtlNoLinkR);
            base.Controls.Add(this.mCtlNoLinkRVal);
            base.Controls.Add(this.mCtlBeep);
            base.Controls.Add(this.mCtlBeepVal);
            base.Controls.Add(this.mCtlEmail);
            base.Controls.Add(this.mCtlConfigFile);
            base.Controls.Add(this.mCtlConfigFileName);
            base.Controls.Add(this.mCtlConfigFileSave);
            base.Controls.Add(this.mCtlConfigFileLoad);
            base.Controls.Add(this.mCtlMngModePass);
            base.Controls.Add(this.mCtlMngModePassVal);
            base.Controls.Add(this.mCtlSetModePass);
            base.Controls.Add(this.mCtlSetModePassVal);
            base.Controls.Add(this.mCtlVersion);
            base.Controls.Add(this.mCtlVersionVal);
            base.Controls.Add(this.mCtlUpdate);
            base.Controls.Add(this.mCtlApply);
            base.MinimumSize = new System.Drawing.Size(0x234, 0x15e);
            base.Name = "SettingsView";
            base.Size = new System.Drawing.Size(0x234, 0x15e);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}

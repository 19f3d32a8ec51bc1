using System.Drawing;
using System.Windows.Forms;

namespace bridelio
{
    partial class MclSettings
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.mCtlPanel = new System.Windows.Forms.Panel();
            this.mCtlTitleInstall = new System.Windows.Forms.Label();
            this.mCtlMclName = new System.Windows.Forms.Label();
            this.mCtlMclNameVal = new System.Windows.Forms.TextBox();
            this.mCtlConMclEth = new System.Windows.Forms.Label();
            this.mCtlConMclEthVal = new bridelio.Views.SocketConPanel();
            this.mCtlConSoft = new System.Windows.Forms.Label();
            this.mCtlConSoftVal = new bridelio.Views.SocketConPanel();
            this.mCtlCoordinates = new System.Windows.Forms.Label();
            this.mCtlLatitude = new System.Windows.Forms.Label();
            this.mCtlLatitudeSym = new System.Windows.Forms.Label();
            this.mCtlLatitudeVal = new System.Windows.Forms.TextBox();
            this.mCtlLatitudeDim = new System.Windows.Forms.Label();
            this.mCtlLongitude = new System.Windows.Forms.Label();
            this.mCtlLongitudeSym = new System.Windows.Forms.Label();
            this.mCtlLongitudeVal = new System.Windows.Forms.TextBox();
            this.mCtlLongitudeDim = new System.Windows.Forms.Label();
            this.mCtlFactoryPanel = new System.Windows.Forms.Panel();
            this.mCtlTitleFactory = new System.Windows.Forms.Label();
            this.mCtlConMclCom = new System.Windows.Forms.Label();
            this.mCtlConMclComVal = new bridelio.Views.SerialConPanel();
            this.mCtlEmbodiment = new System.Windows.Forms.Label();
            this.mCtlEmbodimentVal = new System.Windows.Forms.MaskedTextBox();
            this.mCtlSerialNumber = new System.Windows.Forms.Label();
            this.mCtlSerialNumberVal = new System.Windows.Forms.MaskedTextBox();
            this.mCtlHardVersion = new System.Windows.Forms.Label();
            this.mCtlHardVersionVal = new System.Windows.Forms.MaskedTextBox();
            this.mCtlApply = new System.Windows.Forms.Button();
            this.mCtlPanel.SuspendLayout();
            this.mCtlFactoryPanel.SuspendLayout();
            this.SuspendLayout();
            //
            //mCtlPanel
            //
            this.mCtlPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mCtlPanel.AutoScroll = true;
            this.mCtlPanel.Controls.Add(this.mCtlTitleInstall);
            this.mCtlPanel.Controls.Add(this.mCtlMclName);
            this.mCtlPanel.Controls.Add(this.mCtlMclNameVal);
            this.mCtlPanel.Controls.Add(this.mCtlConMclEth);
            this.mCtlPanel.Controls.Add(this.mCtlConMclEthVal);
            this.mCtlPanel.Controls.Add(this.mCtlConSoft);
            this.mCtlPanel.Controls.Add(this.mCtlConSoftVal);
            this.mCtlPanel.Controls.Add(this.mCtlCoordinates);
            this.mCtlPanel.Controls.Add(this.mCtlLatitude);
            this.mCtlPanel.Controls.Add(this.mCtlLatitudeSym);
            this.mCtlPanel.Controls.Add(this.mCtlLatitudeVal);
            this.mCtlPanel.Controls.Add(this.mCtlLatitudeDim);
            this.mCtlPanel.Controls.Add(this.mCtlLongitude);
            this.mCtlPanel.Controls.Add(this.mCtlLongitudeSym);
            this.mCtlPanel.Controls.Add(this.mCtlLongitudeVal);
            this.mCtlPanel.Controls.Add(this.mCtlLongitudeDim);
            this.mCtlPanel.Controls.Add(this.mCtlFactoryPanel);
            this.mCtlPanel.Location = new System.Drawing.Point(1, 0);
            this.mCtlPanel.Name = "mCtlPanel";
            this.mCtlPanel.Size = new System.Drawing.Size(408, 268);
            this.mCtlPanel.TabIndex = 0;
            //
            //mCtlTitleInstall
            //
            this.mCtlTitleInstall.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mCtlTitleInstall.BackColor = System.Drawing.Color.LightGray;
            this.mCtlTitleInstall.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mCtlTitleInstall.Location = new System.Drawing.Point(0, 0);
            this.mCtlTitleInstall.Name = "mCtlTitleInstall";
            this.mCtlTitleInstall.Size = new System.Drawing.Size(407, 24);
            this.mCtlTitleInstall.TabIndex = 0;
            this.mCtlTitleInstall.Text = "Инсталляция";
            this.mCtlTitleInstall.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //mCtlMclName
            //
            this.mCtlMclName.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlMclName.Location = new System.Drawing.Point(3, 22);
            this.mCtlMclName.Name = "mCtlMclName";
            this.mCtlMclName.Size = new System.Drawing.Size(87, 24);
            this.mCtlMclName.TabIndex = 0;
            this.mCtlMclName.Text = "Имя ШУНО";
            this.mCtlMclName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //mCtlMclNameVal
            //
            this.mCtlMclNameVal.BackColor = System.Drawing.Color.White;
            this.mCtlMclNameVal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mCtlMclNameVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlMclNameVal.Location = new System.Drawing.Point(93, 27);
            this.mCtlMclNameVal.MaxLength = 20;
            this.mCtlMclNameVal.Name = "mCtlMclNameVal";
            this.mCtlMclNameVal.Size = new System.Drawing.Size(199, 19);
            this.mCtlMclNameVal.TabIndex = 2;
            this.mCtlMclNameVal.Leave += new System.EventHandler(this.mCtlValueEdit_Leave);
            this.mCtlMclNameVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mCtlValueEdit_KeyPress);
            this.mCtlMclNameVal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mCtlValueEdit_KeyDown);
            //
            //mCtlConMclEth
            //
            this.mCtlConMclEth.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlConMclEth.Location = new System.Drawing.Point(3, 49);
            this.mCtlConMclEth.Name = "mCtlConMclEth";
            this.mCtlConMclEth.Size = new System.Drawing.Size(268, 24);
            this.mCtlConMclEth.TabIndex = 0;
            this.mCtlConMclEth.Text = "Сетевой адрес Контроллера";
            this.mCtlConMclEth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //mCtlConMclEthVal
            //
            this.mCtlConMclEthVal.Ip = 16777343;
            this.mCtlConMclEthVal.Location = new System.Drawing.Point(4, 76);
            this.mCtlConMclEthVal.Name = "mCtlConMclEthVal";
            this.mCtlConMclEthVal.Port = 0;
            this.mCtlConMclEthVal.Size = new System.Drawing.Size(296, 24);
            this.mCtlConMclEthVal.TabIndex = 3;
            //
            //mCtlConSoft
            //
            this.mCtlConSoft.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlConSoft.Location = new System.Drawing.Point(3, 103);
            this.mCtlConSoft.Name = "mCtlConSoft";
            this.mCtlConSoft.Size = new System.Drawing.Size(268, 24);
            this.mCtlConSoft.TabIndex = 0;
            this.mCtlConSoft.Text = "Сетевой доступ ПО АСУНО";
            this.mCtlConSoft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //mCtlConSoftVal
            //
            this.mCtlConSoftVal.Ip = 16777343;
            this.mCtlConSoftVal.Location = new System.Drawing.Point(4, 130);
            this.mCtlConSoftVal.Name = "mCtlConSoftVal";
            this.mCtlConSoftVal.Port = 0;
            this.mCtlConSoftVal.Size = new System.Drawing.Size(296, 24);
            this.mCtlConSoftVal.TabIndex = 4;
            //
            //mCtlCoordinates
            //
            this.mCtlCoordinates.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlCoordinates.Location = new System.Drawing.Point(3, 176);
            this.mCtlCoordinates.Name = "mCtlCoordinates";
            this.mCtlCoordinates.Size = new System.Drawing.Size(268, 24);
            this.mCtlCoordinates.TabIndex = 0;
            this.mCtlCoordinates.Text = "Координаты контроллера";
            this.mCtlCoordinates.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //mCtlLatitude
            //
            this.mCtlLatitude.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlLatitude.Location = new System.Drawing.Point(3, 201);
            this.mCtlLatitude.Name = "mCtlLatitude";
            this.mCtlLatitude.Size = new System.Drawing.Size(87, 24);
            this.mCtlLatitude.TabIndex = 0;
            this.mCtlLatitude.Text = "Широта";
            this.mCtlLatitude.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //mCtlLatitudeSym
            //
            this.mCtlLatitudeSym.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlLatitudeSym.Location = new System.Drawing.Point(196, 201);
            this.mCtlLatitudeSym.Name = "mCtlLatitudeSym";
            this.mCtlLatitudeSym.Size = new System.Drawing.Size(16, 24);
            this.mCtlLatitudeSym.TabIndex = 0;
            this.mCtlLatitudeSym.Text = "N";
            this.mCtlLatitudeSym.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //mCtlLatitudeVal
            //
            this.mCtlLatitudeVal.BackColor = System.Drawing.Color.White;
            this.mCtlLatitudeVal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mCtlLatitudeVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlLatitudeVal.Location = new System.Drawing.Point(214, 203);
            this.mCtlLatitudeVal.MaxLength = 9;
            this.mCtlLatitudeVal.Name = "mCtlLatitudeVal";
            this.mCtlLatitudeVal.ShortcutsEnabled = false;
            this.mCtlLatitudeVal.Size = new System.Drawing.Size(78, 19);
            this.mCtlLatitudeVal.TabIndex = 5;
            this.mCtlLatitudeVal.Text = "0.000000";
            this.mCtlLatitudeVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mCtlLatitudeVal.Leave += new System.EventHandler(this.mCtlValueEdit_Leave);
            this.mCtlLatitudeVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mCtlValueEdit_KeyPress);
            this.mCtlLatitudeVal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mCtlValueEdit_KeyDown);
            //
            //mCtlLatitudeDim
            //
            this.mCtlLatitudeDim.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlLatitudeDim.Location = new System.Drawing.Point(291, 201);
            this.mCtlLatitudeDim.Name = "mCtlLatitudeDim";
            this.mCtlLatitudeDim.Size = new System.Drawing.Size(16, 24);
            this.mCtlLatitudeDim.TabIndex = 0;
            this.mCtlLatitudeDim.Text = "°";
            this.mCtlLatitudeDim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //mCtlLongitude
            //
            this.mCtlLongitude.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlLongitude.Location = new System.Drawing.Point(3, 225);
            this.mCtlLongitude.Name = "mCtlLongitude";
            this.mCtlLongitude.Size = new System.Drawing.Size(87, 24);
            this.mCtlLongitude.TabIndex = 0;
            this.mCtlLongitude.Text = "Долгота";
            this.mCtlLongitude.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //mCtlLongitudeSym
            //
            this.mCtlLongitudeSym.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlLongitudeSym.Location = new System.Drawing.Point(196, 225);
            this.mCtlLongitudeSym.Name = "mCtlLongitudeSym";
            this.mCtlLongitudeSym.Size = new System.Drawing.Size(16, 24);
            this.mCtlLongitudeSym.TabIndex = 0;
            this.mCtlLongitudeSym.Text = "E";
            this.mCtlLongitudeSym.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //mCtlLongitudeVal
            //
            this.mCtlLongitudeVal.BackColor = System.Drawing.Color.White;
            this.mCtlLongitudeVal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mCtlLongitudeVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlLongitudeVal.Location = new System.Drawing.Point(214, 227);
            this.mCtlLongitudeVal.MaxLength = 10;
            this.mCtlLongitudeVal.Name = "mCtlLongitudeVal";
            this.mCtlLongitudeVal.ShortcutsEnabled = false;
            this.mCtlLongitudeVal.Size = new System.Drawing.Size(78, 19);
            this.mCtlLongitudeVal.TabIndex = 6;
            this.mCtlLongitudeVal.Text = "0.000000";
            this.mCtlLongitudeVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mCtlLongitudeVal.Leave += new System.EventHandler(this.mCtlValueEdit_Leave);
            this.mCtlLongitudeVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mCtlValueEdit_KeyPress);
            this.mCtlLongitudeVal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mCtlValueEdit_KeyDown);
            //
            //mCtlLongitudeDim
            //
            this.mCtlLongitudeDim.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlLongitudeDim.Location = new System.Drawing.Point(291, 225);
            this.mCtlLongitudeDim.Name = "mCtlLongitudeDim";
            this.mCtlLongitudeDim.Size = new System.Drawing.Size(16, 24);
            this.mCtlLongitudeDim.TabIndex = 7;
            this.mCtlLongitudeDim.Text = "°";
            this.mCtlLongitudeDim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //mCtlFactoryPanel
            //
            this.mCtlFactoryPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mCtlFactoryPanel.Controls.Add(this.mCtlTitleFactory);
            this.mCtlFactoryPanel.Controls.Add(this.mCtlConMclCom);
            this.mCtlFactoryPanel.Controls.Add(this.mCtlConMclComVal);
            this.mCtlFactoryPanel.Controls.Add(this.mCtlEmbodiment);
            this.mCtlFactoryPanel.Controls.Add(this.mCtlEmbodimentVal);
            this.mCtlFactoryPanel.Controls.Add(this.mCtlSerialNumber);
            this.mCtlFactoryPanel.Controls.Add(this.mCtlSerialNumberVal);
            this.mCtlFactoryPanel.Controls.Add(this.mCtlHardVersion);
            this.mCtlFactoryPanel.Controls.Add(this.mCtlHardVersionVal);
            this.mCtlFactoryPanel.Location = new System.Drawing.Point(0, 269);
            this.mCtlFactoryPanel.Name = "mCtlFactoryPanel";
            this.mCtlFactoryPanel.Size = new System.Drawing.Size(408, 155);
            this.mCtlFactoryPanel.TabIndex = 7;
            //
            //mCtlTitleFactory
            //
            this.mCtlTitleFactory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mCtlTitleFactory.BackColor = System.Drawing.Color.LightGray;
            this.mCtlTitleFactory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mCtlTitleFactory.Location = new System.Drawing.Point(0, 0);
            this.mCtlTitleFactory.Name = "mCtlTitleFactory";
            this.mCtlTitleFactory.Size = new System.Drawing.Size(408, 24);
            this.mCtlTitleFactory.TabIndex = 0;
            this.mCtlTitleFactory.Text = "Заводские настройки";
            this.mCtlTitleFactory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //mCtlConMclCom
            //
            this.mCtlConMclCom.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlConMclCom.Location = new System.Drawing.Point(3, 23);
            this.mCtlConMclCom.Name = "mCtlConMclCom";
            this.mCtlConMclCom.Size = new System.Drawing.Size(268, 24);
            this.mCtlConMclCom.TabIndex = 0;
            this.mCtlConMclCom.Text = "Интерфейс управления";
            this.mCtlConMclCom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //mCtlConMclComVal
            //
            this.mCtlConMclComVal.Baudrate = 0;
            this.mCtlConMclComVal.Format = 8;
            this.mCtlConMclComVal.Location = new System.Drawing.Point(4, 50);
            this.mCtlConMclComVal.MaximumSize = new System.Drawing.Size(338, 24);
            this.mCtlConMclComVal.MinimumSize = new System.Drawing.Size(338, 24);
            this.mCtlConMclComVal.Name = "mCtlConMclComVal";
            this.mCtlConMclComVal.Size = new System.Drawing.Size(338, 24);
            this.mCtlConMclComVal.TabIndex = 8;
            //
            //mCtlEmbodiment
            //
            this.mCtlEmbodiment.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlEmbodiment.Location = new System.Drawing.Point(3, 78);
            this.mCtlEmbodiment.Name = "mCtlEmbodiment";
            this.mCtlEmbodiment.Size = new System.Drawing.Size(136, 24);
            this.mCtlEmbodiment.TabIndex = 0;
            this.mCtlEmbodiment.Text = "Вариант исполнения";
            this.mCtlEmbodiment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //mCtlEmbodimentVal
            //
            this.mCtlEmbodimentVal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mCtlEmbodimentVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlEmbodimentVal.Location = new System.Drawing.Point(172, 80);
            this.mCtlEmbodimentVal.Mask = "M\\C\\/0000\\/000\\/000";
            this.mCtlEmbodimentVal.Name = "mCtlEmbodimentVal";
            this.mCtlEmbodimentVal.Size = new System.Drawing.Size(120, 19);
            this.mCtlEmbodimentVal.TabIndex = 9;
            this.mCtlEmbodimentVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //mCtlSerialNumber
            //
            this.mCtlSerialNumber.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlSerialNumber.Location = new System.Drawing.Point(3, 102);
            this.mCtlSerialNumber.Name = "mCtlSerialNumber";
            this.mCtlSerialNumber.Size = new System.Drawing.Size(136, 24);
            this.mCtlSerialNumber.TabIndex = 0;
            this.mCtlSerialNumber.Text = "Серийный номер";
            this.mCtlSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //mCtlSerialNumberVal
            //
            this.mCtlSerialNumberVal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mCtlSerialNumberVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlSerialNumberVal.Location = new System.Drawing.Point(228, 104);
            this.mCtlSerialNumberVal.Mask = "\\071\\.00000";
            this.mCtlSerialNumberVal.Name = "mCtlSerialNumberVal";
            this.mCtlSerialNumberVal.Size = new System.Drawing.Size(64, 19);
            this.mCtlSerialNumberVal.TabIndex = 10;
            this.mCtlSerialNumberVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //mCtlHardVersion
            //
            this.mCtlHardVersion.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlHardVersion.Location = new System.Drawing.Point(3, 126);
            this.mCtlHardVersion.Name = "mCtlHardVersion";
            this.mCtlHardVersion.Size = new System.Drawing.Size(137, 24);
            this.mCtlHardVersion.TabIndex = 0;
            this.mCtlHardVersion.Text = "Аппаратная версия";
            this.mCtlHardVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //mCtlHardVersionVal
            //
            this.mCtlHardVersionVal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mCtlHardVersionVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlHardVersionVal.Location = new System.Drawing.Point(228, 128);
            this.mCtlHardVersionVal.Mask = "0\\.00";
            this.mCtlHardVersionVal.Name = "mCtlHardVersionVal";
            this.mCtlHardVersionVal.Size = new System.Drawing.Size(64, 19);
            this.mCtlHardVersionVal.TabIndex = 11;
            this.mCtlHardVersionVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //mCtlApply
            //
            this.mCtlApply.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mCtlApply.BackColor = System.Drawing.SystemColors.ControlDark;
            this.mCtlApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mCtlApply.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlApply.Location = new System.Drawing.Point(1, 288);
            this.mCtlApply.Name = "mCtlApply";
            this.mCtlApply.Size = new System.Drawing.Size(407, 29);
            this.mCtlApply.TabIndex = 1;
            this.mCtlApply.TabStop = false;
            this.mCtlApply.Text = "Применить";
            this.mCtlApply.UseVisualStyleBackColor = false;
            this.mCtlApply.Click += new System.EventHandler(this.mCtlApply_Click);
            //
            //MclSettings
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 318);
            this.Controls.Add(this.mCtlApply);
            this.Controls.Add(this.mCtlPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "MclSettings";
            this.Text = "ШУНО";
            this.Load += new System.EventHandler(this.MclSettings_Load);
            this.mCtlPanel.ResumeLayout(false);
            this.mCtlPanel.PerformLayout();
            this.mCtlFactoryPanel.ResumeLayout(false);
            this.mCtlFactoryPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}

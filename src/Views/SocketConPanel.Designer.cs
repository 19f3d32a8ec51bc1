namespace bridelio.Views {
	partial class SocketConPanel {
		/// <summary>
		/// Требуется переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный конструктором компонентов

		/// <summary>
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent() {
			this.mCtlIpValue = new IPAddressControlLib.IPAddressControl();
			this.mCtlPort = new System.Windows.Forms.TextBox();
			this.mCtlIp = new System.Windows.Forms.Label();
			this.mCtlPortValue = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mCtlIpValue
			// 
			this.mCtlIpValue.AllowInternalTab = false;
			this.mCtlIpValue.AutoHeight = true;
			this.mCtlIpValue.BackColor = System.Drawing.SystemColors.Window;
			this.mCtlIpValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.mCtlIpValue.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.mCtlIpValue.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlIpValue.Location = new System.Drawing.Point(73, 2);
			this.mCtlIpValue.MinimumSize = new System.Drawing.Size(96, 20);
			this.mCtlIpValue.Name = "mCtlIpValue";
			this.mCtlIpValue.ReadOnly = false;
			this.mCtlIpValue.Size = new System.Drawing.Size(102, 20);
			this.mCtlIpValue.TabIndex = 1;
			this.mCtlIpValue.Text = "127.0.0.1";
			// 
			// mCtlPort
			// 
			this.mCtlPort.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.mCtlPort.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlPort.Location = new System.Drawing.Point(222, 3);
			this.mCtlPort.MaxLength = 5;
			this.mCtlPort.Name = "mCtlPort";
			this.mCtlPort.Size = new System.Drawing.Size(70, 19);
			this.mCtlPort.TabIndex = 2;
			this.mCtlPort.Text = "0";
			this.mCtlPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mCtlPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mCtlPort_KeyPress);
			this.mCtlPort.Leave += new System.EventHandler(this.mCtlPort_Leave);
			// 
			// mCtlIp
			// 
			this.mCtlIp.AutoSize = true;
			this.mCtlIp.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlIp.Location = new System.Drawing.Point(0, 0);
			this.mCtlIp.Name = "mCtlIp";
			this.mCtlIp.Size = new System.Drawing.Size(63, 20);
			this.mCtlIp.TabIndex = 0;
			this.mCtlIp.Text = "IP адрес";
			// 
			// mCtlPortValue
			// 
			this.mCtlPortValue.AutoSize = true;
			this.mCtlPortValue.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlPortValue.Location = new System.Drawing.Point(178, 2);
			this.mCtlPortValue.Name = "mCtlPortValue";
			this.mCtlPortValue.Size = new System.Drawing.Size(39, 20);
			this.mCtlPortValue.TabIndex = 0;
			this.mCtlPortValue.Text = "Порт";
			// 
			// SocketConPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.mCtlIp);
			this.Controls.Add(this.mCtlIpValue);
			this.Controls.Add(this.mCtlPort);
			this.Controls.Add(this.mCtlPortValue);
			this.Name = "SocketConPanel";
			this.Size = new System.Drawing.Size(296, 24);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private IPAddressControlLib.IPAddressControl mCtlIpValue;
		private System.Windows.Forms.TextBox mCtlPort;
		private System.Windows.Forms.Label mCtlIp;
		private System.Windows.Forms.Label mCtlPortValue;
	}
}

namespace bridelio.Views {
	partial class SwitchStateControl {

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
			this.mCtlPanel = new System.Windows.Forms.TableLayoutPanel();
			this.mCtlSw8 = new System.Windows.Forms.Label();
			this.mCtlSw7 = new System.Windows.Forms.Label();
			this.mCtlSw6 = new System.Windows.Forms.Label();
			this.mCtlSw5 = new System.Windows.Forms.Label();
			this.mCtlSw4 = new System.Windows.Forms.Label();
			this.mCtlSw3 = new System.Windows.Forms.Label();
			this.mCtlSw2 = new System.Windows.Forms.Label();
			this.mCtlSw1 = new System.Windows.Forms.Label();
			this.mCtlSw1Chk = new System.Windows.Forms.CheckBox();
			this.mCtlSw2Chk = new System.Windows.Forms.CheckBox();
			this.mCtlSw3Chk = new System.Windows.Forms.CheckBox();
			this.mCtlSw4Chk = new System.Windows.Forms.CheckBox();
			this.mCtlSw5Chk = new System.Windows.Forms.CheckBox();
			this.mCtlSw6Chk = new System.Windows.Forms.CheckBox();
			this.mCtlSw7Chk = new System.Windows.Forms.CheckBox();
			this.mCtlSw8Chk = new System.Windows.Forms.CheckBox();
			this.mCtlPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// mCtlPanel
			// 
			this.mCtlPanel.ColumnCount = 8;
			this.mCtlPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.mCtlPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.mCtlPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.mCtlPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.mCtlPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.mCtlPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.mCtlPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.mCtlPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.mCtlPanel.Controls.Add(this.mCtlSw8, 7, 0);
			this.mCtlPanel.Controls.Add(this.mCtlSw7, 6, 0);
			this.mCtlPanel.Controls.Add(this.mCtlSw6, 5, 0);
			this.mCtlPanel.Controls.Add(this.mCtlSw5, 4, 0);
			this.mCtlPanel.Controls.Add(this.mCtlSw4, 3, 0);
			this.mCtlPanel.Controls.Add(this.mCtlSw3, 2, 0);
			this.mCtlPanel.Controls.Add(this.mCtlSw2, 1, 0);
			this.mCtlPanel.Controls.Add(this.mCtlSw1, 0, 0);
			this.mCtlPanel.Controls.Add(this.mCtlSw1Chk, 0, 1);
			this.mCtlPanel.Controls.Add(this.mCtlSw2Chk, 1, 1);
			this.mCtlPanel.Controls.Add(this.mCtlSw3Chk, 2, 1);
			this.mCtlPanel.Controls.Add(this.mCtlSw4Chk, 3, 1);
			this.mCtlPanel.Controls.Add(this.mCtlSw5Chk, 4, 1);
			this.mCtlPanel.Controls.Add(this.mCtlSw6Chk, 5, 1);
			this.mCtlPanel.Controls.Add(this.mCtlSw7Chk, 6, 1);
			this.mCtlPanel.Controls.Add(this.mCtlSw8Chk, 7, 1);
			this.mCtlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCtlPanel.Location = new System.Drawing.Point(0, 0);
			this.mCtlPanel.Margin = new System.Windows.Forms.Padding(0);
			this.mCtlPanel.Name = "mCtlPanel";
			this.mCtlPanel.RowCount = 2;
			this.mCtlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this.mCtlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.mCtlPanel.Size = new System.Drawing.Size(192, 48);
			this.mCtlPanel.TabIndex = 0;
			// 
			// mCtlSw8
			// 
			this.mCtlSw8.AutoSize = true;
			this.mCtlSw8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCtlSw8.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlSw8.Location = new System.Drawing.Point(171, 0);
			this.mCtlSw8.Name = "mCtlSw8";
			this.mCtlSw8.Size = new System.Drawing.Size(18, 23);
			this.mCtlSw8.TabIndex = 0;
			this.mCtlSw8.Text = "8";
			this.mCtlSw8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// mCtlSw7
			// 
			this.mCtlSw7.AutoSize = true;
			this.mCtlSw7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCtlSw7.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlSw7.Location = new System.Drawing.Point(147, 0);
			this.mCtlSw7.Name = "mCtlSw7";
			this.mCtlSw7.Size = new System.Drawing.Size(18, 23);
			this.mCtlSw7.TabIndex = 0;
			this.mCtlSw7.Text = "7";
			this.mCtlSw7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// mCtlSw6
			// 
			this.mCtlSw6.AutoSize = true;
			this.mCtlSw6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCtlSw6.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlSw6.Location = new System.Drawing.Point(123, 0);
			this.mCtlSw6.Name = "mCtlSw6";
			this.mCtlSw6.Size = new System.Drawing.Size(18, 23);
			this.mCtlSw6.TabIndex = 0;
			this.mCtlSw6.Text = "6";
			this.mCtlSw6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// mCtlSw5
			// 
			this.mCtlSw5.AutoSize = true;
			this.mCtlSw5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCtlSw5.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlSw5.Location = new System.Drawing.Point(99, 0);
			this.mCtlSw5.Name = "mCtlSw5";
			this.mCtlSw5.Size = new System.Drawing.Size(18, 23);
			this.mCtlSw5.TabIndex = 0;
			this.mCtlSw5.Text = "5";
			this.mCtlSw5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// mCtlSw4
			// 
			this.mCtlSw4.AutoSize = true;
			this.mCtlSw4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCtlSw4.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlSw4.Location = new System.Drawing.Point(75, 0);
			this.mCtlSw4.Name = "mCtlSw4";
			this.mCtlSw4.Size = new System.Drawing.Size(18, 23);
			this.mCtlSw4.TabIndex = 0;
			this.mCtlSw4.Text = "4";
			this.mCtlSw4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// mCtlSw3
			// 
			this.mCtlSw3.AutoSize = true;
			this.mCtlSw3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCtlSw3.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlSw3.Location = new System.Drawing.Point(51, 0);
			this.mCtlSw3.Name = "mCtlSw3";
			this.mCtlSw3.Size = new System.Drawing.Size(18, 23);
			this.mCtlSw3.TabIndex = 0;
			this.mCtlSw3.Text = "3";
			this.mCtlSw3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// mCtlSw2
			// 
			this.mCtlSw2.AutoSize = true;
			this.mCtlSw2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCtlSw2.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlSw2.Location = new System.Drawing.Point(27, 0);
			this.mCtlSw2.Name = "mCtlSw2";
			this.mCtlSw2.Size = new System.Drawing.Size(18, 23);
			this.mCtlSw2.TabIndex = 0;
			this.mCtlSw2.Text = "2";
			this.mCtlSw2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// mCtlSw1
			// 
			this.mCtlSw1.AutoSize = true;
			this.mCtlSw1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCtlSw1.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlSw1.Location = new System.Drawing.Point(3, 0);
			this.mCtlSw1.Name = "mCtlSw1";
			this.mCtlSw1.Size = new System.Drawing.Size(18, 23);
			this.mCtlSw1.TabIndex = 0;
			this.mCtlSw1.Text = "1";
			this.mCtlSw1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// mCtlSw1Chk
			// 
			this.mCtlSw1Chk.AutoCheck = false;
			this.mCtlSw1Chk.AutoSize = true;
			this.mCtlSw1Chk.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.mCtlSw1Chk.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCtlSw1Chk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.mCtlSw1Chk.Location = new System.Drawing.Point(3, 26);
			this.mCtlSw1Chk.Name = "mCtlSw1Chk";
			this.mCtlSw1Chk.Size = new System.Drawing.Size(18, 19);
			this.mCtlSw1Chk.TabIndex = 1;
			this.mCtlSw1Chk.UseVisualStyleBackColor = true;
			// 
			// mCtlSw2Chk
			// 
			this.mCtlSw2Chk.AutoCheck = false;
			this.mCtlSw2Chk.AutoSize = true;
			this.mCtlSw2Chk.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.mCtlSw2Chk.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCtlSw2Chk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.mCtlSw2Chk.Location = new System.Drawing.Point(27, 26);
			this.mCtlSw2Chk.Name = "mCtlSw2Chk";
			this.mCtlSw2Chk.Size = new System.Drawing.Size(18, 19);
			this.mCtlSw2Chk.TabIndex = 2;
			this.mCtlSw2Chk.UseVisualStyleBackColor = true;
			// 
			// mCtlSw3Chk
			// 
			this.mCtlSw3Chk.AutoCheck = false;
			this.mCtlSw3Chk.AutoSize = true;
			this.mCtlSw3Chk.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.mCtlSw3Chk.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCtlSw3Chk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.mCtlSw3Chk.Location = new System.Drawing.Point(51, 26);
			this.mCtlSw3Chk.Name = "mCtlSw3Chk";
			this.mCtlSw3Chk.Size = new System.Drawing.Size(18, 19);
			this.mCtlSw3Chk.TabIndex = 3;
			this.mCtlSw3Chk.UseVisualStyleBackColor = true;
			// 
			// mCtlSw4Chk
			// 
			this.mCtlSw4Chk.AutoCheck = false;
			this.mCtlSw4Chk.AutoSize = true;
			this.mCtlSw4Chk.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.mCtlSw4Chk.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCtlSw4Chk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.mCtlSw4Chk.Location = new System.Drawing.Point(75, 26);
			this.mCtlSw4Chk.Name = "mCtlSw4Chk";
			this.mCtlSw4Chk.Size = new System.Drawing.Size(18, 19);
			this.mCtlSw4Chk.TabIndex = 4;
			this.mCtlSw4Chk.UseVisualStyleBackColor = true;
			// 
			// mCtlSw5Chk
			// 
			this.mCtlSw5Chk.AutoCheck = false;
			this.mCtlSw5Chk.AutoSize = true;
			this.mCtlSw5Chk.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.mCtlSw5Chk.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCtlSw5Chk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.mCtlSw5Chk.Location = new System.Drawing.Point(99, 26);
			this.mCtlSw5Chk.Name = "mCtlSw5Chk";
			this.mCtlSw5Chk.Size = new System.Drawing.Size(18, 19);
			this.mCtlSw5Chk.TabIndex = 5;
			this.mCtlSw5Chk.UseVisualStyleBackColor = true;
			// 
			// mCtlSw6Chk
			// 
			this.mCtlSw6Chk.AutoCheck = false;
			this.mCtlSw6Chk.AutoSize = true;
			this.mCtlSw6Chk.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.mCtlSw6Chk.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCtlSw6Chk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.mCtlSw6Chk.Location = new System.Drawing.Point(123, 26);
			this.mCtlSw6Chk.Name = "mCtlSw6Chk";
			this.mCtlSw6Chk.Size = new System.Drawing.Size(18, 19);
			this.mCtlSw6Chk.TabIndex = 6;
			this.mCtlSw6Chk.UseVisualStyleBackColor = true;
			// 
			// mCtlSw7Chk
			// 
			this.mCtlSw7Chk.AutoCheck = false;
			this.mCtlSw7Chk.AutoSize = true;
			this.mCtlSw7Chk.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.mCtlSw7Chk.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCtlSw7Chk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.mCtlSw7Chk.Location = new System.Drawing.Point(147, 26);
			this.mCtlSw7Chk.Name = "mCtlSw7Chk";
			this.mCtlSw7Chk.Size = new System.Drawing.Size(18, 19);
			this.mCtlSw7Chk.TabIndex = 7;
			this.mCtlSw7Chk.UseVisualStyleBackColor = true;
			// 
			// mCtlSw8Chk
			// 
			this.mCtlSw8Chk.AutoCheck = false;
			this.mCtlSw8Chk.AutoSize = true;
			this.mCtlSw8Chk.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.mCtlSw8Chk.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCtlSw8Chk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.mCtlSw8Chk.Location = new System.Drawing.Point(171, 26);
			this.mCtlSw8Chk.Name = "mCtlSw8Chk";
			this.mCtlSw8Chk.Size = new System.Drawing.Size(18, 19);
			this.mCtlSw8Chk.TabIndex = 8;
			this.mCtlSw8Chk.UseVisualStyleBackColor = true;
			// 
			// SwitchStateControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.mCtlPanel);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.MaximumSize = new System.Drawing.Size(192, 48);
			this.MinimumSize = new System.Drawing.Size(192, 48);
			this.Name = "SwitchStateControl";
			this.Size = new System.Drawing.Size(192, 48);
			this.mCtlPanel.ResumeLayout(false);
			this.mCtlPanel.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TableLayoutPanel mCtlPanel;
		private System.Windows.Forms.CheckBox mCtlSw1Chk;
		private System.Windows.Forms.CheckBox mCtlSw2Chk;
		private System.Windows.Forms.CheckBox mCtlSw3Chk;
		private System.Windows.Forms.CheckBox mCtlSw4Chk;
		private System.Windows.Forms.CheckBox mCtlSw5Chk;
		private System.Windows.Forms.CheckBox mCtlSw6Chk;
		private System.Windows.Forms.CheckBox mCtlSw7Chk;
		private System.Windows.Forms.CheckBox mCtlSw8Chk;
		private System.Windows.Forms.Label mCtlSw8;
		private System.Windows.Forms.Label mCtlSw7;
		private System.Windows.Forms.Label mCtlSw6;
		private System.Windows.Forms.Label mCtlSw5;
		private System.Windows.Forms.Label mCtlSw4;
		private System.Windows.Forms.Label mCtlSw3;
		private System.Windows.Forms.Label mCtlSw2;
		private System.Windows.Forms.Label mCtlSw1;
	}
}

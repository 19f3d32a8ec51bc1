using System.Windows.Forms;

namespace bridelio.Views {
	public partial class InSensorMask {
		
		private System.ComponentModel.IContainer components = null;
		private Label mCtlR1;
		private System.Windows.Forms.Label mCtlCRState;
		private System.Windows.Forms.TableLayoutPanel mCtlPanel;
		private System.Windows.Forms.Label mCtlR4;
		private System.Windows.Forms.Label mCtlR3;
		private System.Windows.Forms.Label mCtlR2;
		private System.Windows.Forms.CheckBox mCtlR1Chk;
		private System.Windows.Forms.CheckBox mCtlR3Chk;
		private System.Windows.Forms.CheckBox mCtlR4Chk;
		private System.Windows.Forms.Label mCtlCIn;
		private System.Windows.Forms.Label mCtlCSensor;
		private System.Windows.Forms.Label mCtlR1Sensor;
		private System.Windows.Forms.Label mCtlR2Sensor;
		private System.Windows.Forms.Label mCtlR1RStt;
		private System.Windows.Forms.Label mCtlR2RStt;
		private System.Windows.Forms.Label mCtlR3RStt;
		private System.Windows.Forms.Label mCtlR4RStt;
		private System.Windows.Forms.Label mCtlR3Sensor;
		private System.Windows.Forms.Label mCtlR4Sensor;
		private System.Windows.Forms.Label mCtlR1Stt;
		private System.Windows.Forms.Label mCtlR2Stt;
		private System.Windows.Forms.Label mCtlR3Stt;
		private System.Windows.Forms.Label mCtlR4Stt;
		private System.Windows.Forms.TextBox mCtlSensorEdit;
		//--
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		//--
		private void InitializeComponent() {
			mCtlR1 = new System.Windows.Forms.Label();
			mCtlCRState = new Label();
			mCtlPanel = new System.Windows.Forms.TableLayoutPanel();
			mCtlCIn = new Label();
			mCtlR2 = new Label();
			mCtlR3 = new Label();
			mCtlR4 = new Label();
			mCtlR1Chk = new System.Windows.Forms.CheckBox();
			mCtlR3Chk = new System.Windows.Forms.CheckBox();
			mCtlR4Chk = new System.Windows.Forms.CheckBox();
			mCtlR1RStt = new Label();
			mCtlR2RStt = new Label();
			mCtlR3RStt = new Label();
			mCtlR4RStt = new Label();
			mCtlCSensor = new Label();
			mCtlR1Sensor = new Label();
			mCtlR2Sensor = new Label();
			mCtlR3Sensor = new Label();
			mCtlR4Sensor = new Label();
			mCtlR1Stt = new System.Windows.Forms.Label();
			mCtlR2Stt = new System.Windows.Forms.Label();
			mCtlR3Stt = new System.Windows.Forms.Label();
			mCtlR4Stt = new System.Windows.Forms.Label();
			mCtlSensorEdit = new System.Windows.Forms.TextBox();
			mCtlPanel.SuspendLayout();
			this.SuspendLayout();
			//-- mCtlR1
			mCtlR1.AutoSize = true;
			mCtlR1.Dock = System.Windows.Forms.DockStyle.Fill;
			mCtlR1.Font = new System.Drawing.Font("Arial Narrow", 12f);
			mCtlR1.Location = new System.Drawing.Point(3, 32);
			mCtlR1.Name = "mCtlR1";
			mCtlR1.Size = new System.Drawing.Size(18, 24);
			mCtlR1.TabIndex = 0;
			mCtlR1.Text = "1";
			mCtlR1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//-- mCtlCRState
			mCtlCRState.AutoSize = true;
			mCtlCRState.Dock = DockStyle.Fill;
			mCtlCRState.Font = new System.Drawing.Font("Arial Narrow", 12f);
			mCtlCRState.Location = new System.Drawing.Point(51, 0);
			mCtlCRState.Name = "mCtlCRState";
			mCtlCRState.Size = new System.Drawing.Size(70, 32);
			mCtlCRState.TabIndex = 0;
			mCtlCRState.Text = "Сработал";
			mCtlCRState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//-- mCtlPanel
			mCtlPanel.Anchor = (AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right);
			mCtlPanel.ColumnCount = 5;
			mCtlPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24f));
			mCtlPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24f));
			mCtlPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76f));
			mCtlPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			mCtlPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24f));
			mCtlPanel.Controls.Add(mCtlCIn, 0, 0);
			mCtlPanel.Controls.Add(this.mCtlR1, 0, 1);
			mCtlPanel.Controls.Add(mCtlR2, 0, 2);
			mCtlPanel.Controls.Add(mCtlR3, 0, 3);
			mCtlPanel.Controls.Add(mCtlR4, 0, 4);
			mCtlPanel.Controls.Add(this.mCtlR1Chk, 1, 1);
			mCtlPanel.Controls.Add(this.mCtlR3Chk, 1, 3);
			mCtlPanel.Controls.Add(this.mCtlR4Chk, 1, 4);
			mCtlPanel.Controls.Add(mCtlCRState, 2, 0);
			mCtlPanel.Controls.Add(mCtlR1RStt, 2, 1);
			mCtlPanel.Controls.Add(mCtlR2RStt, 2, 2);
			mCtlPanel.Controls.Add(mCtlR3RStt, 2, 3);
			mCtlPanel.Controls.Add(mCtlR4RStt, 2, 4);
			mCtlPanel.Controls.Add(mCtlCSensor, 3, 0);
			mCtlPanel.Controls.Add(mCtlR1Sensor, 3, 1);
			mCtlPanel.Controls.Add(mCtlR2Sensor, 3, 2);
			mCtlPanel.Controls.Add(mCtlR3Sensor, 3, 3);
			mCtlPanel.Controls.Add(mCtlR4Sensor, 3, 4);
			mCtlPanel.Controls.Add(this.mCtlR1Stt, 4, 1);
			mCtlPanel.Controls.Add(this.mCtlR2Stt, 4, 2);
			mCtlPanel.Controls.Add(this.mCtlR3Stt, 4, 3);
			mCtlPanel.Controls.Add(this.mCtlR4Stt, 4, 4);
			mCtlPanel.Location = new System.Drawing.Point(0, 0);
			mCtlPanel.Name = "mCtlPanel";
			mCtlPanel.RowCount = 6;
			mCtlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32f));
			mCtlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24f));
			mCtlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24f));
			mCtlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24f));
			mCtlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24f));
			mCtlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			mCtlPanel.Size = new System.Drawing.Size(323, 129);
			mCtlPanel.TabIndex = 0;
			mCtlPanel.SizeChanged += new System.EventHandler(mCtlPanel_SizeChanged);
			//-- mCtlCIn
			mCtlCIn.AutoSize = true;
			mCtlPanel.SetColumnSpan(mCtlCIn, 2);
			mCtlCIn.Dock = System.Windows.Forms.DockStyle.Fill;
			mCtlCIn.Font = new System.Drawing.Font("Arial Narrow", 12F);
			mCtlCIn.Location = new System.Drawing.Point(3, 0);
			mCtlCIn.Name = "mCtlCIn";
			mCtlCIn.Size = new System.Drawing.Size(42, 32);
			mCtlCIn.TabIndex = 0;
			mCtlCIn.Text = "IN";
			mCtlCIn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//-- mCtlR2
			mCtlR2.AutoSize = true;
			mCtlR2.Dock = System.Windows.Forms.DockStyle.Fill;
			mCtlR2.Font = new System.Drawing.Font("Arial Narrow", 12f);
			mCtlR2.Location = new System.Drawing.Point(3, 56);
			mCtlR2.Name = "mCtlR2";
			mCtlR2.Size = new System.Drawing.Size(18, 24);
			mCtlR2.TabIndex = 0;
			mCtlR2.Text = "2";
			mCtlR2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//-- mCtlR3
			mCtlR3.AutoSize = true;
			mCtlR3.Dock = System.Windows.Forms.DockStyle.Fill;
			mCtlR3.Font = new System.Drawing.Font("Arial Narrow", 12f);
			mCtlR3.Location = new System.Drawing.Point(3, 80);
			mCtlR3.Name = "mCtlR3";
			mCtlR3.Size = new System.Drawing.Size(18, 24);
			mCtlR3.TabIndex = 0;
			mCtlR3.Text = "3";
			mCtlR3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//-- mCtlR4
			mCtlR4.AutoSize = true;
			mCtlR4.Dock = System.Windows.Forms.DockStyle.Fill;
			mCtlR4.Font = new System.Drawing.Font("Arial Narrow", 12f);
			mCtlR4.Location = new System.Drawing.Point(3, 104);
			mCtlR4.Name = "mCtlR4";
			mCtlR4.Size = new System.Drawing.Size(18, 24);
			mCtlR4.TabIndex = 0;
			mCtlR4.Text = "4";
			mCtlR4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//-- mCtlR1Chk
			mCtlR1Chk.AutoCheck = false;
			mCtlR1Chk.AutoSize = true;
			mCtlR1Chk.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
			mCtlR1Chk.Dock = System.Windows.Forms.DockStyle.Fill;
			mCtlR1Chk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			mCtlR1Chk.Location = new System.Drawing.Point(27, 35);
			mCtlR1Chk.Name = "mCtlR1Chk";
			mCtlR1Chk.Size = new System.Drawing.Size(18, 18);
			mCtlR1Chk.TabIndex = 2;
			mCtlR1Chk.UseVisualStyleBackColor = true;
			mCtlR1Chk.Click += mCtlCheck_Click;
			//-- mCtlR3Chk
			mCtlR3Chk.AutoCheck = false;
			mCtlR3Chk.AutoSize = true;
			mCtlR3Chk.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
			mCtlR3Chk.Dock = System.Windows.Forms.DockStyle.Fill;
			mCtlR3Chk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			mCtlR3Chk.Location = new System.Drawing.Point(27, 83);
			mCtlR3Chk.Name = "mCtlR3Chk";
			mCtlR3Chk.Size = new System.Drawing.Size(18, 18);
			mCtlR3Chk.TabIndex = 3;
			mCtlR3Chk.UseVisualStyleBackColor = true;
			mCtlR3Chk.Click += mCtlCheck_Click;
			//-- mCtlR4Chk
			mCtlR4Chk.AutoCheck = false;
			mCtlR4Chk.AutoSize = true;
			mCtlR4Chk.CheckAlign = System.Drawing.ContentAlignment.TopCenter;
			mCtlR4Chk.Dock = System.Windows.Forms.DockStyle.Fill;
			mCtlR4Chk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			mCtlR4Chk.Location = new System.Drawing.Point(27, 107);
			mCtlR4Chk.Name = "mCtlR4Chk";
			mCtlR4Chk.Size = new System.Drawing.Size(18, 18);
			mCtlR4Chk.TabIndex = 4;
			mCtlR4Chk.UseVisualStyleBackColor = true;
			mCtlR4Chk.Click += mCtlCheck_Click;
			//-- mCtlR1RStt
			mCtlR1RStt.AutoSize = true;
			mCtlR1RStt.Dock = System.Windows.Forms.DockStyle.Fill;
			mCtlR1RStt.Font = new System.Drawing.Font("Arial Narrow", 12f);
			mCtlR1RStt.Location = new System.Drawing.Point(51, 32);
			mCtlR1RStt.Name = "mCtlR1RStt";
			mCtlR1RStt.Size = new System.Drawing.Size(70, 24);
			mCtlR1RStt.TabIndex = 0;
			mCtlR1RStt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			mCtlR1RStt.Click += mCtlRStt_Click;
			//-- mCtlR2RStt
			mCtlR2RStt.AutoSize = true;
			mCtlR2RStt.Dock = System.Windows.Forms.DockStyle.Fill;
			mCtlR2RStt.Font = new System.Drawing.Font("Arial Narrow", 12f);
			mCtlR2RStt.Location = new System.Drawing.Point(51, 56);
			mCtlR2RStt.Name = "mCtlR2RStt";
			mCtlR2RStt.Size = new System.Drawing.Size(70, 24);
			mCtlR2RStt.TabIndex = 0;
			mCtlR2RStt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			mCtlR2RStt.Click += mCtlRStt_Click;
			//-- mCtlR3RStt
			mCtlR3RStt.AutoSize = true;
			mCtlR3RStt.Dock = System.Windows.Forms.DockStyle.Fill;
			mCtlR3RStt.Font = new System.Drawing.Font("Arial Narrow", 12f);
			mCtlR3RStt.Location = new System.Drawing.Point(51, 80);
			mCtlR3RStt.Name = "mCtlR3RStt";
			mCtlR3RStt.Size = new System.Drawing.Size(70, 24);
			mCtlR3RStt.TabIndex = 0;
			mCtlR3RStt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			mCtlR3RStt.Click += mCtlRStt_Click;
			//-- mCtlR4RStt
			mCtlR4RStt.AutoSize = true;
			mCtlR4RStt.Dock = System.Windows.Forms.DockStyle.Fill;
			mCtlR4RStt.Font = new System.Drawing.Font("Arial Narrow", 12f);
			mCtlR4RStt.Location = new System.Drawing.Point(51, 104);
			mCtlR4RStt.Name = "mCtlR4RStt";
			mCtlR4RStt.Size = new System.Drawing.Size(70, 24);
			mCtlR4RStt.TabIndex = 0;
			mCtlR4RStt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			mCtlR4RStt.Click += mCtlRStt_Click;
			//-- mCtlCSensor
			mCtlCSensor.AutoSize = true;
			mCtlPanel.SetColumnSpan(mCtlCSensor, 2);
			mCtlCSensor.Dock = System.Windows.Forms.DockStyle.Fill;
			mCtlCSensor.Font = new System.Drawing.Font("Arial Narrow", 12f);
			mCtlCSensor.Location = new System.Drawing.Point(127, 0);
			mCtlCSensor.Name = "mCtlCSensor";
			mCtlCSensor.Size = new System.Drawing.Size(193, 32);
			mCtlCSensor.TabIndex = 0;
			mCtlCSensor.Text = "Датчик";
			mCtlCSensor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//-- mCtlR1Sensor
			mCtlR1Sensor.AutoSize = true;
			mCtlR1Sensor.Dock = System.Windows.Forms.DockStyle.Fill;
			mCtlR1Sensor.Font = new System.Drawing.Font("Arial Narrow", 12f);
			mCtlR1Sensor.Location = new System.Drawing.Point(127, 32);
			mCtlR1Sensor.Name = "mCtlR1Sensor";
			mCtlR1Sensor.Size = new System.Drawing.Size(169, 24);
			mCtlR1Sensor.TabIndex = 0;
			mCtlR1Sensor.Text = "Охрана";
			mCtlR1Sensor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//-- mCtlR2Sensor
			mCtlR2Sensor.AutoSize = true;
			mCtlR2Sensor.Dock = System.Windows.Forms.DockStyle.Fill;
			mCtlR2Sensor.Font = new System.Drawing.Font("Arial Narrow", 12f);
			mCtlR2Sensor.Location = new System.Drawing.Point(127, 56);
			mCtlR2Sensor.Name = "mCtlR2Sensor";
			mCtlR2Sensor.Size = new System.Drawing.Size(169, 24);
			mCtlR2Sensor.TabIndex = 0;
			mCtlR2Sensor.Text = "Освещенность";
			mCtlR2Sensor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//-- mCtlR3Sensor
			mCtlR3Sensor.AutoSize = true;
			mCtlR3Sensor.Dock = System.Windows.Forms.DockStyle.Fill;
			mCtlR3Sensor.Font = new System.Drawing.Font("Arial Narrow", 12f);
			mCtlR3Sensor.Location = new System.Drawing.Point(127, 80);
			mCtlR3Sensor.Name = "mCtlR3Sensor";
			mCtlR3Sensor.Size = new System.Drawing.Size(169, 24);
			mCtlR3Sensor.TabIndex = 0;
			mCtlR3Sensor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			mCtlR3Sensor.DoubleClick += mCtlSensorName_DoubleClick;
			//-- mCtlR4Sensor
			mCtlR4Sensor.AutoSize = true;
			mCtlR4Sensor.Dock = System.Windows.Forms.DockStyle.Fill;
			mCtlR4Sensor.Font = new System.Drawing.Font("Arial Narrow", 12f);
			mCtlR4Sensor.Location = new System.Drawing.Point(127, 104);
			mCtlR4Sensor.Name = "mCtlR4Sensor";
			mCtlR4Sensor.Size = new System.Drawing.Size(169, 24);
			mCtlR4Sensor.TabIndex = 0;
			mCtlR4Sensor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			mCtlR4Sensor.DoubleClick += mCtlSensorName_DoubleClick;
			//-- mCtlR1Stt
			mCtlR1Stt.AutoSize = true;
			mCtlR1Stt.Dock = DockStyle.Fill;
			mCtlR1Stt.Font = new System.Drawing.Font("Arial Narrow", 12f);
			mCtlR1Stt.Location = new System.Drawing.Point(302, 32);
			mCtlR1Stt.Name = "mCtlR1Stt";
			mCtlR1Stt.Size = new System.Drawing.Size(18, 24);
			mCtlR1Stt.TabIndex = 0;
			mCtlR1Stt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//-- mCtlR2Stt
			mCtlR2Stt.AutoSize = true;
			mCtlR2Stt.Dock = DockStyle.Fill;
			mCtlR2Stt.Font = new System.Drawing.Font("Arial Narrow", 12f);
			mCtlR2Stt.Location = new System.Drawing.Point(302, 56);
			mCtlR2Stt.Name = "mCtlR2Stt";
			mCtlR2Stt.Size = new System.Drawing.Size(18, 24);
			mCtlR2Stt.TabIndex = 0;
			mCtlR2Stt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//-- mCtlR3Stt
			mCtlR3Stt.AutoSize = true;
			mCtlR3Stt.Dock = DockStyle.Fill;
			mCtlR3Stt.Font = new System.Drawing.Font("Arial Narrow", 12f);
			mCtlR3Stt.Location = new System.Drawing.Point(302, 80);
			mCtlR3Stt.Name = "mCtlR3Stt";
			mCtlR3Stt.Size = new System.Drawing.Size(18, 24);
			mCtlR3Stt.TabIndex = 0;
			mCtlR3Stt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//-- mCtlR4Stt
			mCtlR4Stt.AutoSize = true;
			mCtlR4Stt.Dock = DockStyle.Fill;
			mCtlR4Stt.Font = new System.Drawing.Font("Arial Narrow", 12f);
			mCtlR4Stt.Location = new System.Drawing.Point(302, 104);
			mCtlR4Stt.Name = "mCtlR4Stt";
			mCtlR4Stt.Size = new System.Drawing.Size(18, 24);
			mCtlR4Stt.TabIndex = 0;
			mCtlR4Stt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//-- mCtlSensorEdit
			mCtlSensorEdit.BackColor = System.Drawing.Color.PaleGoldenrod;
			mCtlSensorEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
			mCtlSensorEdit.Font = new System.Drawing.Font("Arial Narrow", 12f);
			mCtlSensorEdit.Location = new System.Drawing.Point(0, 0);
			mCtlSensorEdit.MaxLength = 30;
			mCtlSensorEdit.Name = "mCtlSensorEdit";
			mCtlSensorEdit.Size = new System.Drawing.Size(100, 19);
			mCtlSensorEdit.TabIndex = 1;
			mCtlSensorEdit.Visible = false;
			mCtlSensorEdit.KeyDown += mCtlSensorEdit_KeyDown;
			mCtlSensorEdit.Leave += mCtlSensorEdit_Leave;
			//-- InSensorMask
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(mCtlSensorEdit);
			Controls.Add(mCtlPanel);
			Name = "InSensorMask";
			Size = new System.Drawing.Size(323, 129);
			mCtlPanel.ResumeLayout(false);
			mCtlPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

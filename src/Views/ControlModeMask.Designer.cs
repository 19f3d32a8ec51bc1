using System;
using System.Windows.Forms;

namespace bridelio.Views
{
  partial class ControlModeMask
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.mCtlManual = new System.Windows.Forms.CheckBox();
      this.mCtlSensor = new System.Windows.Forms.CheckBox();
      this.mCtlSheduleDay = new System.Windows.Forms.CheckBox();
      this.mCtlSheduleNight = new System.Windows.Forms.CheckBox();
      this.SuspendLayout();
      // 
      // mCtlManual
      // 
      this.mCtlManual.AutoCheck = false;
      this.mCtlManual.AutoSize = true;
      this.mCtlManual.Checked = true;
      this.mCtlManual.CheckState = System.Windows.Forms.CheckState.Checked;
      this.mCtlManual.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.mCtlManual.Font = new System.Drawing.Font("Arial Narrow", 12F);
      this.mCtlManual.Location = new System.Drawing.Point(3, 0);
      this.mCtlManual.Name = "mCtlManual";
      this.mCtlManual.Size = new System.Drawing.Size(122, 24);
      this.mCtlManual.TabIndex = 0;
      this.mCtlManual.Text = "Дистанционный";
      this.mCtlManual.UseVisualStyleBackColor = true;
      this.mCtlManual.Click += new System.EventHandler(this.mCtlCheck_Click);
      // 
      // mCtlSensor
      // 
      this.mCtlSensor.AutoCheck = false;
      this.mCtlSensor.AutoSize = true;
      this.mCtlSensor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.mCtlSensor.Font = new System.Drawing.Font("Arial Narrow", 12F);
      this.mCtlSensor.Location = new System.Drawing.Point(3, 87);
      this.mCtlSensor.Name = "mCtlSensor";
      this.mCtlSensor.Size = new System.Drawing.Size(161, 24);
      this.mCtlSensor.TabIndex = 1;
      this.mCtlSensor.Text = "Датчик освещенности";
      this.mCtlSensor.UseVisualStyleBackColor = true;
      this.mCtlSensor.Click += new System.EventHandler(this.mCtlCheck_Click);
      // 
      // mCtlSheduleDay
      // 
      this.mCtlSheduleDay.AutoCheck = false;
      this.mCtlSheduleDay.AutoSize = true;
      this.mCtlSheduleDay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.mCtlSheduleDay.Font = new System.Drawing.Font("Arial Narrow", 12F);
      this.mCtlSheduleDay.Location = new System.Drawing.Point(3, 29);
      this.mCtlSheduleDay.Name = "mCtlSheduleDay";
      this.mCtlSheduleDay.Size = new System.Drawing.Size(187, 24);
      this.mCtlSheduleDay.TabIndex = 2;
      this.mCtlSheduleDay.Text = "Расписание «утро-вечер»";
      this.mCtlSheduleDay.UseVisualStyleBackColor = true;
      this.mCtlSheduleDay.Click += new System.EventHandler(this.mCtlCheck_Click);
      // 
      // mCtlSheduleNight
      // 
      this.mCtlSheduleNight.AutoCheck = false;
      this.mCtlSheduleNight.AutoSize = true;
      this.mCtlSheduleNight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.mCtlSheduleNight.Font = new System.Drawing.Font("Arial Narrow", 12F);
      this.mCtlSheduleNight.Location = new System.Drawing.Point(3, 58);
      this.mCtlSheduleNight.Name = "mCtlSheduleNight";
      this.mCtlSheduleNight.Size = new System.Drawing.Size(146, 24);
      this.mCtlSheduleNight.TabIndex = 3;
      this.mCtlSheduleNight.Text = "Расписание «ночь»";
      this.mCtlSheduleNight.UseVisualStyleBackColor = true;
      this.mCtlSheduleNight.Click += new System.EventHandler(this.mCtlCheck_Click);
      // 
      // ControlModeMask
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.mCtlManual);
      this.Controls.Add(this.mCtlSheduleDay);
      this.Controls.Add(this.mCtlSheduleNight);
      this.Controls.Add(this.mCtlSensor);
      this.Name = "ControlModeMask";
      this.Size = new System.Drawing.Size(192, 112);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private CheckBox mCtlManual;
    private CheckBox mCtlSensor;
    private CheckBox mCtlSheduleDay;
    private CheckBox mCtlSheduleNight;
  }
}

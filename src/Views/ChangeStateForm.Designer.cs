using System;
using System.Windows.Forms;
using System.Drawing;

namespace bridelio.Views
{
  partial class ChangeStateForm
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

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeStateForm));
      this.mCtlEnable = new System.Windows.Forms.Button();
      this.mCtlDisable = new System.Windows.Forms.Button();
      this.mCtlAbort = new System.Windows.Forms.PictureBox();
      ((System.ComponentModel.ISupportInitialize)(this.mCtlAbort)).BeginInit();
      this.SuspendLayout();
      // 
      // mCtlEnable
      // 
      this.mCtlEnable.FlatAppearance.BorderSize = 0;
      this.mCtlEnable.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
      this.mCtlEnable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.mCtlEnable.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.mCtlEnable.Image = ((System.Drawing.Image)(resources.GetObject("mCtlEnable.Image")));
      this.mCtlEnable.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.mCtlEnable.Location = new System.Drawing.Point(0, 0);
      this.mCtlEnable.Margin = new System.Windows.Forms.Padding(0);
      this.mCtlEnable.Name = "mCtlEnable";
      this.mCtlEnable.Size = new System.Drawing.Size(119, 39);
      this.mCtlEnable.TabIndex = 2;
      this.mCtlEnable.Text = "Включить";
      this.mCtlEnable.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.mCtlEnable.UseVisualStyleBackColor = false;
      this.mCtlEnable.Click += new System.EventHandler(this.mCtlChoice_Click);
      // 
      // mCtlDisable
      // 
      this.mCtlDisable.FlatAppearance.BorderSize = 0;
      this.mCtlDisable.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
      this.mCtlDisable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.mCtlDisable.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.mCtlDisable.Image = ((System.Drawing.Image)(resources.GetObject("mCtlDisable.Image")));
      this.mCtlDisable.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.mCtlDisable.Location = new System.Drawing.Point(122, 0);
      this.mCtlDisable.Margin = new System.Windows.Forms.Padding(0);
      this.mCtlDisable.Name = "mCtlDisable";
      this.mCtlDisable.Size = new System.Drawing.Size(131, 38);
      this.mCtlDisable.TabIndex = 3;
      this.mCtlDisable.Text = "Выключить";
      this.mCtlDisable.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.mCtlDisable.UseVisualStyleBackColor = false;
      this.mCtlDisable.Click += new System.EventHandler(this.mCtlChoice_Click);
      // 
      // mCtlAbort
      // 
      this.mCtlAbort.Image = ((System.Drawing.Image)(resources.GetObject("mCtlAbort.Image")));
      this.mCtlAbort.Location = new System.Drawing.Point(262, -1);
      this.mCtlAbort.Margin = new System.Windows.Forms.Padding(0);
      this.mCtlAbort.Name = "mCtlAbort";
      this.mCtlAbort.Size = new System.Drawing.Size(24, 24);
      this.mCtlAbort.TabIndex = 4;
      this.mCtlAbort.TabStop = false;
      this.mCtlAbort.Click += new System.EventHandler(this.mCtlChoice_Click);
      // 
      // ChangeStateForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.ClientSize = new System.Drawing.Size(285, 41);
      this.Controls.Add(this.mCtlAbort);
      this.Controls.Add(this.mCtlDisable);
      this.Controls.Add(this.mCtlEnable);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "ChangeStateForm";
      this.Opacity = 0.9D;
      this.Text = "ChangeStateForm";
      ((System.ComponentModel.ISupportInitialize)(this.mCtlAbort)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private Button mCtlEnable;
    private Button mCtlDisable;
    private PictureBox mCtlAbort;
  }
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace bridelio.Views
{
    partial class SetTimeForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SetTimeForm));
            mCtlAbort = new System.Windows.Forms.PictureBox();
            mCtlDateTime = new System.Windows.Forms.MaskedTextBox();
            mCtlApply = new System.Windows.Forms.Button();
            mCtlReset = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mCtlAbort)).BeginInit();
            this.SuspendLayout();
            // 
            // mCtlAbort
            // 
            this.mCtlAbort.Image = ((System.Drawing.Image)(resources.GetObject("mCtlAbort.Image")));
            this.mCtlAbort.Location = new System.Drawing.Point(176, -1);
            this.mCtlAbort.Margin = new System.Windows.Forms.Padding(0);
            this.mCtlAbort.Name = "mCtlAbort";
            this.mCtlAbort.Size = new System.Drawing.Size(24, 24);
            this.mCtlAbort.TabIndex = 4;
            this.mCtlAbort.TabStop = false;
            this.mCtlAbort.Click += new System.EventHandler(this.mCtlApply_Click);
            // 
            // mCtlDateTime
            // 
            this.mCtlDateTime.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mCtlDateTime.Location = new System.Drawing.Point(3, 3);
            this.mCtlDateTime.Mask = "00/00/0000 90:00";
            this.mCtlDateTime.Name = "mCtlDateTime";
            this.mCtlDateTime.Size = new System.Drawing.Size(168, 29);
            this.mCtlDateTime.TabIndex = 1;
            this.mCtlDateTime.ValidatingType = typeof(System.DateTime);
            // 
            // mCtlApply
            // 
            this.mCtlApply.FlatAppearance.BorderSize = 0;
            this.mCtlApply.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.mCtlApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mCtlApply.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mCtlApply.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mCtlApply.Location = new System.Drawing.Point(95, 35);
            this.mCtlApply.Margin = new System.Windows.Forms.Padding(0);
            this.mCtlApply.Name = "mCtlApply";
            this.mCtlApply.Size = new System.Drawing.Size(59, 38);
            this.mCtlApply.TabIndex = 2;
            this.mCtlApply.Text = "OK";
            this.mCtlApply.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mCtlApply.UseVisualStyleBackColor = false;
            this.mCtlApply.Click += new System.EventHandler(this.mCtlApply_Click);
            // 
            // mCtlReset
            // 
            this.mCtlReset.FlatAppearance.BorderSize = 0;
            this.mCtlReset.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            this.mCtlReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mCtlReset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mCtlReset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mCtlReset.Location = new System.Drawing.Point(23, 35);
            this.mCtlReset.Margin = new System.Windows.Forms.Padding(0);
            this.mCtlReset.Name = "mCtlReset";
            this.mCtlReset.Size = new System.Drawing.Size(59, 38);
            this.mCtlReset.TabIndex = 3;
            this.mCtlReset.Text = "Reset";
            this.mCtlReset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mCtlReset.UseVisualStyleBackColor = false;
            this.mCtlReset.Click += new System.EventHandler(this.mCtlApply_Click);
            // 
            // SetTimeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(198, 76);
            this.Controls.Add(this.mCtlReset);
            this.Controls.Add(this.mCtlApply);
            this.Controls.Add(this.mCtlDateTime);
            this.Controls.Add(this.mCtlAbort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SetTimeForm";
            this.Opacity = 0.9D;
            this.Text = "ChangeStateForm";
            this.TransparencyKey = System.Drawing.SystemColors.ButtonFace;
            ((System.ComponentModel.ISupportInitialize)(this.mCtlAbort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        PictureBox mCtlAbort;
        MaskedTextBox mCtlDateTime;
        Button mCtlApply;
        Button mCtlReset;
    }
}

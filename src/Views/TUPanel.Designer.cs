namespace bridelio.Views
{
    partial class TUPanel
    {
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

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.mCtlPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mCtlTTitle = new System.Windows.Forms.Label();
            this.mCtlUTitle = new System.Windows.Forms.Label();
            this.mCtlTTitleMin = new System.Windows.Forms.Label();
            this.mCtlTTitleMax = new System.Windows.Forms.Label();
            this.mCtlUTitleMin = new System.Windows.Forms.Label();
            this.mCtlUTitleMax = new System.Windows.Forms.Label();
            this.mCtlTValueMin = new System.Windows.Forms.Label();
            this.mCtlTValueMax = new System.Windows.Forms.Label();
            this.mCtlUValueMin = new System.Windows.Forms.Label();
            this.mCtlUValueMax = new System.Windows.Forms.Label();
            this.mCtlValueEdit = new System.Windows.Forms.TextBox();
            this.mCtlPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mCtlPanel
            // 
            this.mCtlPanel.ColumnCount = 4;
            this.mCtlPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.mCtlPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.mCtlPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.mCtlPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.mCtlPanel.Controls.Add(this.mCtlTTitle, 0, 0);
            this.mCtlPanel.Controls.Add(this.mCtlUTitle, 2, 0);
            this.mCtlPanel.Controls.Add(this.mCtlTTitleMin, 0, 1);
            this.mCtlPanel.Controls.Add(this.mCtlTTitleMax, 1, 1);
            this.mCtlPanel.Controls.Add(this.mCtlUTitleMin, 2, 1);
            this.mCtlPanel.Controls.Add(this.mCtlUTitleMax, 3, 1);
            this.mCtlPanel.Controls.Add(this.mCtlTValueMin, 0, 2);
            this.mCtlPanel.Controls.Add(this.mCtlTValueMax, 1, 2);
            this.mCtlPanel.Controls.Add(this.mCtlUValueMin, 2, 2);
            this.mCtlPanel.Controls.Add(this.mCtlUValueMax, 3, 2);
            this.mCtlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCtlPanel.Location = new System.Drawing.Point(0, 0);
            this.mCtlPanel.Name = "mCtlPanel";
            this.mCtlPanel.RowCount = 3;
            this.mCtlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.mCtlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.mCtlPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.mCtlPanel.Size = new System.Drawing.Size(334, 96);
            this.mCtlPanel.TabIndex = 0;
            // 
            // mCtlTTitle
            // 
            this.mCtlTTitle.AutoSize = true;
            this.mCtlPanel.SetColumnSpan(this.mCtlTTitle, 2);
            this.mCtlTTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCtlTTitle.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlTTitle.Location = new System.Drawing.Point(3, 0);
            this.mCtlTTitle.Name = "mCtlTTitle";
            this.mCtlTTitle.Size = new System.Drawing.Size(160, 48);
            this.mCtlTTitle.TabIndex = 0;
            this.mCtlTTitle.Text = "Температура, С˚";
            this.mCtlTTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mCtlUTitle
            // 
            this.mCtlUTitle.AutoSize = true;
            this.mCtlPanel.SetColumnSpan(this.mCtlUTitle, 2);
            this.mCtlUTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCtlUTitle.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlUTitle.Location = new System.Drawing.Point(169, 0);
            this.mCtlUTitle.Name = "mCtlUTitle";
            this.mCtlUTitle.Size = new System.Drawing.Size(162, 48);
            this.mCtlUTitle.TabIndex = 0;
            this.mCtlUTitle.Text = "Напряжение питания, В";
            this.mCtlUTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mCtlTTitleMin
            // 
            this.mCtlTTitleMin.AutoSize = true;
            this.mCtlTTitleMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCtlTTitleMin.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlTTitleMin.Location = new System.Drawing.Point(3, 48);
            this.mCtlTTitleMin.Name = "mCtlTTitleMin";
            this.mCtlTTitleMin.Size = new System.Drawing.Size(77, 24);
            this.mCtlTTitleMin.TabIndex = 0;
            this.mCtlTTitleMin.Text = "Tmin";
            this.mCtlTTitleMin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mCtlTTitleMax
            // 
            this.mCtlTTitleMax.AutoSize = true;
            this.mCtlTTitleMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCtlTTitleMax.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlTTitleMax.Location = new System.Drawing.Point(86, 48);
            this.mCtlTTitleMax.Name = "mCtlTTitleMax";
            this.mCtlTTitleMax.Size = new System.Drawing.Size(77, 24);
            this.mCtlTTitleMax.TabIndex = 0;
            this.mCtlTTitleMax.Text = "Tmax";
            this.mCtlTTitleMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mCtlUTitleMin
            // 
            this.mCtlUTitleMin.AutoSize = true;
            this.mCtlUTitleMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCtlUTitleMin.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlUTitleMin.Location = new System.Drawing.Point(169, 48);
            this.mCtlUTitleMin.Name = "mCtlUTitleMin";
            this.mCtlUTitleMin.Size = new System.Drawing.Size(77, 24);
            this.mCtlUTitleMin.TabIndex = 0;
            this.mCtlUTitleMin.Text = "Umin";
            this.mCtlUTitleMin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mCtlUTitleMax
            // 
            this.mCtlUTitleMax.AutoSize = true;
            this.mCtlUTitleMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCtlUTitleMax.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlUTitleMax.Location = new System.Drawing.Point(252, 48);
            this.mCtlUTitleMax.Name = "mCtlUTitleMax";
            this.mCtlUTitleMax.Size = new System.Drawing.Size(79, 24);
            this.mCtlUTitleMax.TabIndex = 0;
            this.mCtlUTitleMax.Text = "Umax";
            this.mCtlUTitleMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mCtlTValueMin
            // 
            this.mCtlTValueMin.AutoSize = true;
            this.mCtlTValueMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCtlTValueMin.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlTValueMin.Location = new System.Drawing.Point(3, 72);
            this.mCtlTValueMin.Name = "mCtlTValueMin";
            this.mCtlTValueMin.Size = new System.Drawing.Size(77, 24);
            this.mCtlTValueMin.TabIndex = 0;
            this.mCtlTValueMin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mCtlTValueMin.DoubleClick += new System.EventHandler(this.mCtlValue_DoubleClick);
            // 
            // mCtlTValueMax
            // 
            this.mCtlTValueMax.AutoSize = true;
            this.mCtlTValueMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCtlTValueMax.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlTValueMax.Location = new System.Drawing.Point(86, 72);
            this.mCtlTValueMax.Name = "mCtlTValueMax";
            this.mCtlTValueMax.Size = new System.Drawing.Size(77, 24);
            this.mCtlTValueMax.TabIndex = 0;
            this.mCtlTValueMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mCtlTValueMax.DoubleClick += new System.EventHandler(this.mCtlValue_DoubleClick);
            // 
            // mCtlUValueMin
            // 
            this.mCtlUValueMin.AutoSize = true;
            this.mCtlUValueMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCtlUValueMin.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlUValueMin.Location = new System.Drawing.Point(169, 72);
            this.mCtlUValueMin.Name = "mCtlUValueMin";
            this.mCtlUValueMin.Size = new System.Drawing.Size(77, 24);
            this.mCtlUValueMin.TabIndex = 0;
            this.mCtlUValueMin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mCtlUValueMin.DoubleClick += new System.EventHandler(this.mCtlValue_DoubleClick);
            // 
            // mCtlUValueMax
            // 
            this.mCtlUValueMax.AutoSize = true;
            this.mCtlUValueMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mCtlUValueMax.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlUValueMax.Location = new System.Drawing.Point(252, 72);
            this.mCtlUValueMax.Name = "mCtlUValueMax";
            this.mCtlUValueMax.Size = new System.Drawing.Size(79, 24);
            this.mCtlUValueMax.TabIndex = 0;
            this.mCtlUValueMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mCtlUValueMax.DoubleClick += new System.EventHandler(this.mCtlValue_DoubleClick);
            // 
            // mCtlValueEdit
            // 
            this.mCtlValueEdit.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.mCtlValueEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mCtlValueEdit.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.mCtlValueEdit.Location = new System.Drawing.Point(0, 0);
            this.mCtlValueEdit.MaxLength = 3;
            this.mCtlValueEdit.Name = "mCtlValueEdit";
            this.mCtlValueEdit.ShortcutsEnabled = false;
            this.mCtlValueEdit.Size = new System.Drawing.Size(80, 19);
            this.mCtlValueEdit.TabIndex = 1;
            this.mCtlValueEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mCtlValueEdit.Visible = false;
            this.mCtlValueEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mCtlEdit_KeyDown);
            this.mCtlValueEdit.Leave += new System.EventHandler(this.mCtlEdit_Leave);
            // 
            // TUPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mCtlValueEdit);
            this.Controls.Add(this.mCtlPanel);
            this.MaximumSize = new System.Drawing.Size(334, 96);
            this.MinimumSize = new System.Drawing.Size(334, 96);
            this.Name = "TUPanel";
            this.Size = new System.Drawing.Size(334, 96);
            this.SizeChanged += new System.EventHandler(this.mCtlPanel_SizeChanged);
            this.mCtlPanel.ResumeLayout(false);
            this.mCtlPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel mCtlPanel;
        private System.Windows.Forms.Label mCtlTTitle;
        private System.Windows.Forms.Label mCtlUTitle;
        private System.Windows.Forms.Label mCtlTTitleMin;
        private System.Windows.Forms.Label mCtlTTitleMax;
        private System.Windows.Forms.Label mCtlUTitleMin;
        private System.Windows.Forms.Label mCtlUTitleMax;
        private System.Windows.Forms.Label mCtlTValueMin;
        private System.Windows.Forms.Label mCtlTValueMax;
        private System.Windows.Forms.Label mCtlUValueMin;
        private System.Windows.Forms.Label mCtlUValueMax;
        private System.Windows.Forms.TextBox mCtlValueEdit;
    }
}

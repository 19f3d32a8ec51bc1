/*
 * Shows a fixed table of labels: a header row, then four rows that each pair a time cell with an
 * event name (night start, night end, morning, evening). The table fills the control and every row
 * is 24 pixels high, so the control's height is pinned at 120 pixels while its width may range
 * from 120 to 330. All content is set once in InitializeComponent. The time cells start as "-",
 * and columns 2 to 5 have no labels below the header.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace bridelio.Views
{
  /// <summary>
  /// Exposes nothing beyond the constructor; the table and its labels are private fields.
  /// </summary>
  public class SheduleEvents : UserControl
  {
    public SheduleEvents()
    {
      // Builds the whole table; without this call the control has no children.
      this.InitializeComponent ();
    }

    protected override void Dispose (bool disposing)
    {
      // components is disposed only on explicit disposal and when it exists; base.Dispose then
      // releases the child controls, including the table and its labels.
      if (disposing && (components != null))
      {
        components.Dispose ();
      }
      base.Dispose (disposing);
    }

    #region Component Designer generated code


    private void InitializeComponent ()
    {
      // Every control is created before any property is set, so the Controls.Add calls below can
      // refer to all of the labels.
      this.mCtlTablePanel = new System.Windows.Forms.TableLayoutPanel();
      this.mCtlTimeSunDown = new System.Windows.Forms.Label();
      this.mCtlEventSunDown = new System.Windows.Forms.Label();
      this.mCtlTitleTime = new System.Windows.Forms.Label();
      this.mCtlTitleEvent = new System.Windows.Forms.Label();
      this.mCtlTitlePhA = new System.Windows.Forms.Label();
      this.mCtlTitlePhB = new System.Windows.Forms.Label();
      this.mCtlTitlePhC = new System.Windows.Forms.Label();
      this.mCtlTitlePhF = new System.Windows.Forms.Label();
      this.mCtlTimeBegNight = new System.Windows.Forms.Label();
      this.mCtlTimeEndNight = new System.Windows.Forms.Label();
      this.mCtlTimeSunUp = new System.Windows.Forms.Label();
      this.mCtlEventBegNight = new System.Windows.Forms.Label();
      this.mCtlEventEndNight = new System.Windows.Forms.Label();
      this.mCtlEventSunUp = new System.Windows.Forms.Label();
      // Layout is suspended on both the table and the control while cells are filled, so the work
      // is not repeated for each added label.
      this.mCtlTablePanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // mCtlTablePanel
      // 
      this.mCtlTablePanel.ColumnCount = 6;
      this.mCtlTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.16162F));
      this.mCtlTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.mCtlTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.62626F));
      this.mCtlTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.62626F));
      this.mCtlTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.62626F));
      this.mCtlTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.62626F));
      // Both evening labels are added with cell (0, 4); their recorded Locations (x 0 and x 53,
      // both at y 96) put the time in column 0 and the event name in column 1.
      this.mCtlTablePanel.Controls.Add(this.mCtlTimeSunDown, 0, 4);
      this.mCtlTablePanel.Controls.Add(this.mCtlEventSunDown, 0, 4);
      // Row 0 is the header: time, event, and the four single-letter columns A, B, C and F.
      this.mCtlTablePanel.Controls.Add(this.mCtlTitleTime, 0, 0);
      this.mCtlTablePanel.Controls.Add(this.mCtlTitleEvent, 1, 0);
      this.mCtlTablePanel.Controls.Add(this.mCtlTitlePhA, 2, 0);
      this.mCtlTablePanel.Controls.Add(this.mCtlTitlePhB, 3, 0);
      this.mCtlTablePanel.Controls.Add(this.mCtlTitlePhC, 4, 0);
      this.mCtlTablePanel.Controls.Add(this.mCtlTitlePhF, 5, 0);
      // Rows 1 to 3 hold a time cell in column 0 and the matching event name in column 1.
      this.mCtlTablePanel.Controls.Add(this.mCtlTimeBegNight, 0, 1);
      this.mCtlTablePanel.Controls.Add(this.mCtlTimeEndNight, 0, 2);
      this.mCtlTablePanel.Controls.Add(this.mCtlTimeSunUp, 0, 3);
      this.mCtlTablePanel.Controls.Add(this.mCtlEventBegNight, 1, 1);
      this.mCtlTablePanel.Controls.Add(this.mCtlEventEndNight, 1, 2);
      this.mCtlTablePanel.Controls.Add(this.mCtlEventSunUp, 1, 3);
      // Dock Fill makes the table follow the control's size, so the Size set here serves only as
      // the designer's starting value.
      this.mCtlTablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mCtlTablePanel.Location = new System.Drawing.Point(0, 0);
      this.mCtlTablePanel.Name = "mCtlTablePanel";
      // Five absolute rows of 24 pixels make 120 pixels, equal to the control's fixed height, so
      // the rows exactly fill it.
      this.mCtlTablePanel.RowCount = 5;
      this.mCtlTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
      this.mCtlTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
      this.mCtlTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
      this.mCtlTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
      this.mCtlTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
      this.mCtlTablePanel.Size = new System.Drawing.Size(330, 120);
      this.mCtlTablePanel.TabIndex = 0;
      // 
      // mCtlTimeSunDown
      // 
      this.mCtlTimeSunDown.AutoSize = true;
      this.mCtlTimeSunDown.Dock = System.Windows.Forms.DockStyle.Fill;
      // Each label gets its own 12-point Font instance instead of inheriting the control's font.
      this.mCtlTimeSunDown.Font = new System.Drawing.Font("Arial Narrow", 12F);
      this.mCtlTimeSunDown.Location = new System.Drawing.Point(0, 96);
      this.mCtlTimeSunDown.Margin = new System.Windows.Forms.Padding(0);
      this.mCtlTimeSunDown.Name = "mCtlTimeSunDown";
      this.mCtlTimeSunDown.Size = new System.Drawing.Size(53, 24);
      this.mCtlTimeSunDown.TabIndex = 14;
      // Time cells start as "-", and this class sets no other text on them.
      this.mCtlTimeSunDown.Text = "-";
      this.mCtlTimeSunDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // mCtlEventSunDown
      // 
      this.mCtlEventSunDown.AutoSize = true;
      this.mCtlEventSunDown.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mCtlEventSunDown.Font = new System.Drawing.Font("Arial Narrow", 12F);
      this.mCtlEventSunDown.Location = new System.Drawing.Point(53, 96);
      this.mCtlEventSunDown.Margin = new System.Windows.Forms.Padding(0);
      this.mCtlEventSunDown.Name = "mCtlEventSunDown";
      this.mCtlEventSunDown.Size = new System.Drawing.Size(110, 24);
      this.mCtlEventSunDown.TabIndex = 12;
      // Evening event name, placed in row 4.
      this.mCtlEventSunDown.Text = "Вечер";
      this.mCtlEventSunDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // mCtlTitleTime
      // 
      this.mCtlTitleTime.AutoSize = true;
      this.mCtlTitleTime.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mCtlTitleTime.Font = new System.Drawing.Font("Arial Narrow", 12F);
      this.mCtlTitleTime.Location = new System.Drawing.Point(0, 0);
      this.mCtlTitleTime.Margin = new System.Windows.Forms.Padding(0);
      this.mCtlTitleTime.Name = "mCtlTitleTime";
      this.mCtlTitleTime.Size = new System.Drawing.Size(53, 24);
      this.mCtlTitleTime.TabIndex = 1;
      // Header of the time column, an hours:minutes pattern.
      this.mCtlTitleTime.Text = "ЧЧ:ММ";
      this.mCtlTitleTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // mCtlTitleEvent
      // 
      this.mCtlTitleEvent.AutoSize = true;
      this.mCtlTitleEvent.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mCtlTitleEvent.Font = new System.Drawing.Font("Arial Narrow", 12F);
      this.mCtlTitleEvent.Location = new System.Drawing.Point(53, 0);
      this.mCtlTitleEvent.Margin = new System.Windows.Forms.Padding(0);
      this.mCtlTitleEvent.Name = "mCtlTitleEvent";
      this.mCtlTitleEvent.Size = new System.Drawing.Size(110, 24);
      this.mCtlTitleEvent.TabIndex = 2;
      // Header of the event-name column.
      this.mCtlTitleEvent.Text = "Событие";
      this.mCtlTitleEvent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // mCtlTitlePhA
      // 
      this.mCtlTitlePhA.AutoSize = true;
      this.mCtlTitlePhA.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mCtlTitlePhA.Font = new System.Drawing.Font("Arial Narrow", 12F);
      this.mCtlTitlePhA.Location = new System.Drawing.Point(163, 0);
      this.mCtlTitlePhA.Margin = new System.Windows.Forms.Padding(0);
      this.mCtlTitlePhA.Name = "mCtlTitlePhA";
      this.mCtlTitlePhA.Size = new System.Drawing.Size(41, 24);
      this.mCtlTitlePhA.TabIndex = 3;
      // The A, B, C and F headers head the four narrow columns, and no label sits below them in
      // rows 1 to 4.
      this.mCtlTitlePhA.Text = "A";
      this.mCtlTitlePhA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // mCtlTitlePhB
      // 
      this.mCtlTitlePhB.AutoSize = true;
      this.mCtlTitlePhB.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mCtlTitlePhB.Font = new System.Drawing.Font("Arial Narrow", 12F);
      this.mCtlTitlePhB.Location = new System.Drawing.Point(204, 0);
      this.mCtlTitlePhB.Margin = new System.Windows.Forms.Padding(0);
      this.mCtlTitlePhB.Name = "mCtlTitlePhB";
      this.mCtlTitlePhB.Size = new System.Drawing.Size(41, 24);
      this.mCtlTitlePhB.TabIndex = 4;
      this.mCtlTitlePhB.Text = "B";
      this.mCtlTitlePhB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // mCtlTitlePhC
      // 
      this.mCtlTitlePhC.AutoSize = true;
      this.mCtlTitlePhC.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mCtlTitlePhC.Font = new System.Drawing.Font("Arial Narrow", 12F);
      this.mCtlTitlePhC.Location = new System.Drawing.Point(245, 0);
      this.mCtlTitlePhC.Margin = new System.Windows.Forms.Padding(0);
      this.mCtlTitlePhC.Name = "mCtlTitlePhC";
      this.mCtlTitlePhC.Size = new System.Drawing.Size(41, 24);
      this.mCtlTitlePhC.TabIndex = 5;
      this.mCtlTitlePhC.Text = "C";
      this.mCtlTitlePhC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // mCtlTitlePhF
      // 
      this.mCtlTitlePhF.AutoSize = true;
      this.mCtlTitlePhF.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mCtlTitlePhF.Font = new System.Drawing.Font("Arial Narrow", 12F);
      this.mCtlTitlePhF.Location = new System.Drawing.Point(286, 0);
      this.mCtlTitlePhF.Margin = new System.Windows.Forms.Padding(0);
      this.mCtlTitlePhF.Name = "mCtlTitlePhF";
      // 44 pixels wide, the remainder left by the other five columns at 330.
      this.mCtlTitlePhF.Size = new System.Drawing.Size(44, 24);
      this.mCtlTitlePhF.TabIndex = 6;
      this.mCtlTitlePhF.Text = "F";
      this.mCtlTitlePhF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // mCtlTimeBegNight
      // 
      this.mCtlTimeBegNight.AutoSize = true;
      this.mCtlTimeBegNight.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mCtlTimeBegNight.Font = new System.Drawing.Font("Arial Narrow", 12F);
      this.mCtlTimeBegNight.Location = new System.Drawing.Point(0, 24);
      this.mCtlTimeBegNight.Margin = new System.Windows.Forms.Padding(0);
      this.mCtlTimeBegNight.Name = "mCtlTimeBegNight";
      this.mCtlTimeBegNight.Size = new System.Drawing.Size(53, 24);
      // The other time cells in rows 1 to 3 also start as "-"; their y positions step by the
      // 24-pixel row height: 24, 48 and 72.
      this.mCtlTimeBegNight.TabIndex = 7;
      this.mCtlTimeBegNight.Text = "-";
      this.mCtlTimeBegNight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // mCtlTimeEndNight
      // 
      this.mCtlTimeEndNight.AutoSize = true;
      this.mCtlTimeEndNight.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mCtlTimeEndNight.Font = new System.Drawing.Font("Arial Narrow", 12F);
      this.mCtlTimeEndNight.Location = new System.Drawing.Point(0, 48);
      this.mCtlTimeEndNight.Margin = new System.Windows.Forms.Padding(0);
      this.mCtlTimeEndNight.Name = "mCtlTimeEndNight";
      this.mCtlTimeEndNight.Size = new System.Drawing.Size(53, 24);
      this.mCtlTimeEndNight.TabIndex = 8;
      this.mCtlTimeEndNight.Text = "-";
      this.mCtlTimeEndNight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // mCtlTimeSunUp
      // 
      this.mCtlTimeSunUp.AutoSize = true;
      this.mCtlTimeSunUp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mCtlTimeSunUp.Font = new System.Drawing.Font("Arial Narrow", 12F);
      this.mCtlTimeSunUp.Location = new System.Drawing.Point(0, 72);
      this.mCtlTimeSunUp.Margin = new System.Windows.Forms.Padding(0);
      this.mCtlTimeSunUp.Name = "mCtlTimeSunUp";
      this.mCtlTimeSunUp.Size = new System.Drawing.Size(53, 24);
      this.mCtlTimeSunUp.TabIndex = 9;
      this.mCtlTimeSunUp.Text = "-";
      this.mCtlTimeSunUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // mCtlEventBegNight
      // 
      this.mCtlEventBegNight.AutoSize = true;
      this.mCtlEventBegNight.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mCtlEventBegNight.Font = new System.Drawing.Font("Arial Narrow", 12F);
      this.mCtlEventBegNight.Location = new System.Drawing.Point(53, 24);
      this.mCtlEventBegNight.Margin = new System.Windows.Forms.Padding(0);
      this.mCtlEventBegNight.Name = "mCtlEventBegNight";
      this.mCtlEventBegNight.Size = new System.Drawing.Size(110, 24);
      this.mCtlEventBegNight.TabIndex = 11;
      // Event names for rows 1 to 3 are night start, night end and morning.
      this.mCtlEventBegNight.Text = "Ночь (начало)";
      this.mCtlEventBegNight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // mCtlEventEndNight
      // 
      this.mCtlEventEndNight.AutoSize = true;
      this.mCtlEventEndNight.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mCtlEventEndNight.Font = new System.Drawing.Font("Arial Narrow", 12F);
      this.mCtlEventEndNight.Location = new System.Drawing.Point(53, 48);
      this.mCtlEventEndNight.Margin = new System.Windows.Forms.Padding(0);
      this.mCtlEventEndNight.Name = "mCtlEventEndNight";
      this.mCtlEventEndNight.Size = new System.Drawing.Size(110, 24);
      this.mCtlEventEndNight.TabIndex = 13;
      this.mCtlEventEndNight.Text = "Ночь (конец)";
      this.mCtlEventEndNight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // mCtlEventSunUp
      // 
      this.mCtlEventSunUp.AutoSize = true;
      this.mCtlEventSunUp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mCtlEventSunUp.Font = new System.Drawing.Font("Arial Narrow", 12F);
      this.mCtlEventSunUp.Location = new System.Drawing.Point(53, 72);
      this.mCtlEventSunUp.Margin = new System.Windows.Forms.Padding(0);
      this.mCtlEventSunUp.Name = "mCtlEventSunUp";
      this.mCtlEventSunUp.Size = new System.Drawing.Size(110, 24);
      this.mCtlEventSunUp.TabIndex = 10;
      this.mCtlEventSunUp.Text = "Утро";
      this.mCtlEventSunUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // SheduleEvents
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.mCtlTablePanel);
      this.Margin = new System.Windows.Forms.Padding(0);
      // The minimum and maximum sizes lock the height at 120 and allow widths from 120 to 330. At
      // 120 pixels wide the percentage columns shrink to about 19, 40 and 15 pixels.
      this.MaximumSize = new System.Drawing.Size(330, 120);
      this.MinimumSize = new System.Drawing.Size(120, 120);
      this.Name = "SheduleEvents";
      this.Size = new System.Drawing.Size(330, 120);
      // The table resumes without an immediate layout, then PerformLayout runs one pass over its
      // cells; the control's own ResumeLayout(false) likewise skips an immediate pass.
      this.mCtlTablePanel.ResumeLayout(false);
      this.mCtlTablePanel.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion

    private System.ComponentModel.IContainer components;
    /// <summary>
    /// The table that holds every label; it is the control's only child.
    /// </summary>
    private TableLayoutPanel mCtlTablePanel;
    /// <summary>
    /// Time and event labels pair up by row: BegNight in row 1, EndNight in row 2, SunUp in row 3
    /// and SunDown in row 4.
    /// </summary>
    private Label mCtlTimeSunDown;
    private Label mCtlEventSunDown;
    private Label mCtlTitleTime;
    private Label mCtlTitleEvent;
    /// <summary>
    /// Headers of the four narrow columns.
    /// </summary>
    private Label mCtlTitlePhA;
    private Label mCtlTitlePhB;
    private Label mCtlTitlePhC;
    private Label mCtlTitlePhF;
    private Label mCtlTimeBegNight;
    private Label mCtlTimeEndNight;
    private Label mCtlTimeSunUp;
    private Label mCtlEventBegNight;
    private Label mCtlEventEndNight;
    private Label mCtlEventSunUp;
  }
}

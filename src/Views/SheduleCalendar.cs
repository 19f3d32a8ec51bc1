/*
 * Draws one month as a grid of day cells and tracks per-day exceptions to the Saturday/Sunday
 * rule, along with counts of each day type. Start picks the month and rebuilds the counts from the
 * weekday rule. SetExclusion and ClearExclusions then move counts between types as exceptions are
 * added, replaced or removed. OnPaint lays out an 8 by 8 grid: a title row, a column of weekday
 * names, then one column per week with weekdays as rows. DateRect and XYtoDate map between dates
 * and cells using the same first-day-of-week shift.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using bridelio.Views.TreeNodes;

namespace bridelio.Views
{
  public class SheduleCalendar : UserControl
  {
    /// <summary>
    /// First day of the shown month; the Start setter accepts only dates that fall on day 1.
    /// </summary>
    private DateTime mStart;
    /// <summary>
    /// Exceptions keyed by Offset, a 1-based day of year in mStart's year; SetExclusion removes any
    /// entry with the same offset before adding one, so it keeps at most one per day.
    /// </summary>
    private List<ShdExclusion> mExclusions;
    private DateTime mSelectedDay;
    /// <summary>
    /// Day counts indexed by the numeric value of ShdExclusion.DayTypes, with four slots matching
    /// mDayBrushes.
    /// </summary>
    private int[] mStat;
    private System.ComponentModel.IContainer components;


    /// <summary>
    /// Fill brush per day type, picked in OnPaint by the type's numeric value, so type values must
    /// stay below 4.
    /// </summary>
    static Brush[] mDayBrushes = new Brush[4] {
      Brushes.Transparent,
      Brushes.Green,
      Brushes.Pink,
      Brushes.SkyBlue
    };

    /// <summary>
    /// Начало графика - первый день месяца
    /// </summary>
    public DateTime Start
    {
      get { return this.mStart; }
      set
      {
        // A date other than the first of a month is ignored without error, leaving month,
        // selection and counts unchanged.
        if (value.Day != 1) return;
        this.mStart = value;
        this.mSelectedDay = value;
        // Counts are rebuilt from the weekday rule alone; entries already in mExclusions are not
        // counted here. Example: a 30-day month starting on Monday has 8 weekend days, so H gets 8
        // and W gets 22.
        this.mStat = new int[4];
        for (int d = 0; d < DateTime.DaysInMonth (mStart.Year, mStart.Month); d++)
        {
          mStat[IsHoliday (mStart.AddDays (d)) ? (int)ShdExclusion.DayTypes.H : (int)ShdExclusion.DayTypes.W]++;
        }
        this.Invalidate ();
      }
    }
    /// <summary>
    /// Список выделенных дней в формате "смещение от начала года"
    /// </summary>
    public ShdExclusion[] Exclusions
    {
      get 
      {
        // Returns a new array, so adding to or removing from it leaves the control's list as it
        // was.
        return this.mExclusions.ToArray();
      }
    }
    /// <summary>
    /// Выбраный день
    /// </summary>
    public DateTime SelectedDay
    {
      get { return this.mSelectedDay; }
    }
    /// <summary>
    /// Статистика распределения типов дней
    /// </summary>
    public int[] Stat
    {
      get
      {
        // Returns a copy, so callers cannot alter the internal counts.
        return (int[])mStat.Clone();
      }
    }



    public SheduleCalendar()
    {
      this.InitializeComponent();

      this.mExclusions = new List<ShdExclusion>();
      this.mStat = new int[4];
      // The counts stay all zero here and are filled only when Start is assigned.
      this.mStart = new DateTime (DateTime.Now.Year, DateTime.Now.Month, 1);
      this.mSelectedDay = this.mStart;
    }
    /// <summary>
    /// Поиск исключения по смещению
    /// </summary>
    /// <param name="dayOfYear">День года (считая от 1)</param>
    /// <returns>Номер элемента от 0 или -1</returns>
    int GetExclusionIdx (int dayOfYear)
    {
      // Linear search that returns the first match, or -1 when the list is empty or has no entry
      // for that day.
      int res = -1;
      for (int i = 0; i < this.mExclusions.Count; i++)
      {
        if (this.mExclusions[i].Offset == dayOfYear)
        {
          res = i;
          break;
        }
      }
      return res;
    }
    /// <summary>
    /// Это выходной ? 
    /// </summary>
    /// <param name="dt">Любое время суток</param>
    bool IsHoliday (DateTime dt)
    {
      // Only Saturday and Sunday count as weekend, whatever the culture's first day of week.
      return dt.DayOfWeek == DayOfWeek.Saturday || dt.DayOfWeek == DayOfWeek.Sunday;
    }
    /// <summary>
    /// Удаляет все исключения
    /// </summary>
    public void ClearExclusions ()
    {
      // Each exclusion's count goes back to its day's weekday type, and the control is repainted.
      foreach (ShdExclusion exc in mExclusions)
      {
        this.mStat[(int)exc.DayType]--;
        // The offset is turned back into a date in mStart's year, the same way SetExclusion does
        // it.
        this.mStat[IsHoliday (new DateTime (mStart.Year, 1, 1).AddDays (exc.Offset - 1)) ? (int)ShdExclusion.DayTypes.H : (int)ShdExclusion.DayTypes.W]++;
      }
      mExclusions.Clear ();
      this.Invalidate ();
    }
    /// <summary>
    /// Добавляет или исключает из списка исключений
    /// </summary>
    /// <param name="exc">Исключение</param>
    /// <returns>true если список был изменен</returns>
    public bool SetExclusion (ShdExclusion exc)
    {
      // Example: offset 32 gives 1 January plus 31 days, which is 1 February; any day outside the
      // shown month is refused with false.
      DateTime dt = new DateTime (mStart.Year, 1, 1).AddDays (exc.Offset - 1);
      if (dt.Month != mStart.Month) return false;
      bool selectionChanged = false;
      bool itHoliday = IsHoliday (dt);
      int eIdx = GetExclusionIdx (exc.Offset);
      // An existing exception of the same type changes nothing; otherwise it is removed and its
      // count is handed back to the day's natural type before the new type is considered.
      if (eIdx != -1)
      {
        ShdExclusion oldSelect = this.mExclusions[eIdx];
        if (oldSelect.DayType == exc.DayType) return false;
        this.mStat[(int)this.mExclusions[eIdx].DayType]--;
        this.mExclusions.RemoveAt (eIdx);
        this.mStat [itHoliday ? (int)ShdExclusion.DayTypes.H : (int)ShdExclusion.DayTypes.W] ++;
        selectionChanged = true;
      }
      // A new exception is stored only when it differs from the weekday rule: any type above H, W
      // on a weekend, or H on a weekday. Asking for a day's natural type therefore just removes
      // its exception; for example, H on a Saturday leaves no entry.
      if ((int)exc.DayType > (int)ShdExclusion.DayTypes.H || 
        ((int)exc.DayType == (int)ShdExclusion.DayTypes.W && itHoliday ) ||
        ((int)exc.DayType == (int)ShdExclusion.DayTypes.H && !itHoliday )
        )
      {
        // Takes the count from the natural type.
        this.mStat [itHoliday ? (int)ShdExclusion.DayTypes.H : (int)ShdExclusion.DayTypes.W]--;
        this.mExclusions.Add (exc);
        this.mStat[(int)exc.DayType]++;
        selectionChanged = true;
      }
      if (selectionChanged) this.Invalidate ();
      return selectionChanged;
    }

    protected override void OnMouseUp (MouseEventArgs e)
    {
      // SelectedDay is set before base raises MouseUp, so handlers read the clicked date; no
      // repaint is requested.
      this.mSelectedDay = XYtoDate (e.X, e.Y);
      base.OnMouseUp (e);
    }

    protected override void OnSizeChanged (EventArgs e)
    {
      base.OnSizeChanged (e);
    }

    protected override void OnMouseDown (MouseEventArgs e)
    {
      DateTime dt = XYtoDate (e.X, e.Y);
      base.OnMouseDown (e);
    }

    protected override void OnPaint (PaintEventArgs e)
    {
      e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
      e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
      int year = this.mStart.Year;
      int month = this.mStart.Month;
      // New GDI objects are made on every paint and released at its end.
      Brush fontBrush = new SolidBrush (this.ForeColor);
      StringFormat centerFormat = new StringFormat ();
      centerFormat.Alignment = StringAlignment.Center;
      centerFormat.LineAlignment = StringAlignment.Center;
      string monthTitle = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName (month) + " " + year.ToString ();
      // The title takes the top eighth of the control; every grid cell is Width/8 by Height/8.
      Rectangle captDateBoard = new Rectangle (0, 0, this.Width, this.Height / 8);
      e.Graphics.DrawString (monthTitle, this.Font, fontBrush, captDateBoard, centerFormat);
      Rectangle rectDay;
      for (int i = 0; i < 7; i++)
      {
        // Column 0 holds the weekday names from row 1 on, starting at the culture's first day of
        // week to match the rows used by DateRect.
        rectDay = new Rectangle (0, (1 + i) * this.Height / 8, this.Width / 8, this.Height / 8);
        e.Graphics.DrawString (
          LocalDayName (i), this.Font, fontBrush, rectDay, centerFormat);
      }
      int dim = DateTime.DaysInMonth (year, month);
      for (int i = 1; i <= dim; i++)
      {
        DateTime dt = new DateTime (year, month, i);
        rectDay = this.DateRect (dt);
        // The weekday rule gives the default type, and an exception for the same day of year
        // overrides it.
        ShdExclusion.DayTypes dType = IsHoliday (dt) ? ShdExclusion.DayTypes.H : ShdExclusion.DayTypes.W;
        int dIdx = GetExclusionIdx (dt.DayOfYear);
        if (dIdx != -1)
        {
          dType = (ShdExclusion.DayTypes)this.mExclusions[dIdx].DayType;
        }
        // Cells are shrunk by one pixel on each side, so neighbouring fills leave a gap.
        e.Graphics.FillRectangle (mDayBrushes[(byte)dType], Rectangle.Inflate (rectDay, -1, -1));
        e.Graphics.DrawString (i.ToString (), this.Font, fontBrush, rectDay, centerFormat);
      }
      fontBrush.Dispose ();
      centerFormat.Dispose ();
      
      base.OnPaint (e);
    }

    private Rectangle DateRect (DateTime dt)
    {
      DateTime day1 = new DateTime (dt.Year, dt.Month, 1);
      int dayOfWeek = (int)day1.DayOfWeek;
      int fdow = (int)System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
      // shift is how many rows the first of the month sits below the culture's first day of week,
      // that is (dayOfWeek - fdow) mod 7. Example: with Monday (1) as first day and a month
      // starting on Wednesday (3), shift is 2.
      int shift = (fdow <= dayOfWeek) ? dayOfWeek - fdow : 7 - fdow + dayOfWeek;
      int idx = (int)(dt - day1).TotalDays + shift;
      int ddX = this.Width / 8;
      int ddY = this.Height / 8;
      // Weeks run across as columns from 1 and weekdays run down as rows from 1. In the same
      // example, day 6 has idx 5 + 2 = 7, so it lands in column 2, row 1.
      int x0 = (1 + idx / 7) * ddX;
      int y0 = (1 + idx % 7) * ddY;
      return new Rectangle (x0, y0, ddX, ddY);
	  }

    /// <summary>
    /// Вычисляет дату по координатам точки на календаре (независимо - в поле или нет - автоматически приводится в разумные границы)
    /// </summary>
    private DateTime XYtoDate (int X, int Y)
    {
      DateTime dt = new DateTime (mStart.Year, mStart.Month, 1);
      int dayOfWeek = (int)dt.DayOfWeek;
      int fdow = (int)System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
      int shift = (fdow <= dayOfWeek) ? dayOfWeek - fdow : 7 - fdow + dayOfWeek;
      int ddX = this.Width / 8;
      int ddY = this.Height / 8;
      // Cell column and row with the name column and title row removed, reversing DateRect. With
      // shift 2, column 2 and row 1 give idx 7 + 0 - 2 = 5, which is day 6.
      int nX = X / ddX - 1;
      int nY = Y / ddY - 1;
      int idx = 7 * nX + nY - shift;
      // Indices outside the month are clamped to the first or last day, so any point yields a date
      // in the shown month.
      if (idx < 0) idx = 0;
      if (idx >= DateTime.DaysInMonth (dt.Year, dt.Month)) idx = DateTime.DaysInMonth (dt.Year, dt.Month) - 1;
      dt = dt.AddDays (idx);
      return dt;
    }

    private static float GetOffset (float offset, float lField, float lObject, int align)
    {
      // With align 2 it returns the start that centres lObject in a field of length lField
      // beginning at offset, e.g. 10 + (100 - 40) / 2 = 40; any other align returns 0.
      if (align == 2) return offset + (lField - lObject) / 2f;
      return 0f;
    }

    private static string LocalDayName (int index)
    {
      System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;
      int fdow = (int)ci.DateTimeFormat.FirstDayOfWeek;
      // index counts from the culture's first day of week and wraps past Saturday. Example: with
      // Monday (1) first, index 6 gives 7, which wraps to 0, Sunday.
      int dow = fdow + index;
      if (dow >= 7) dow -= 7;
      return ci.DateTimeFormat.GetAbbreviatedDayName ((DayOfWeek)dow);
    }

    protected override void Dispose (bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose ();
      }
      base.Dispose (disposing);
    }

    #region Component Designer generated code


    private void InitializeComponent ()
    {
      this.SuspendLayout ();
      // 
      // SheduleCalendar
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "SheduleCalendar";
      // A 192 by 192 default size gives 24-pixel cells.
      this.Size = new System.Drawing.Size (192, 192);
      this.ResumeLayout (false);
    }
    #endregion

  }
}

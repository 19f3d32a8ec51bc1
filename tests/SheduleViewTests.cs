using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using bridelio.Views;
using bridelio.Views.TreeNodes;
using Xunit;
using static Ui;

public class SheduleViewTests
{
    // Clicks a file button through its own OnClick, so the designer's wiring is used, and answers
    // its dialog with OK for the given file.
    static List<string> FileButton(SheduleView view, string button, string file)
    {
        Get<Label>(view, "mCtlSheduleNameVal").Text = file;
        return Answer(() => Call(Get<Label>(view, button), "OnClick", EventArgs.Empty), Ok);
    }

    // Clicks a day on a calendar with the given mark label selected.
    static void Mark(SheduleView view, string label, string calendar, DateTime date)
    {
        Call(Get<Label>(view, label), "OnClick", EventArgs.Empty);
        SheduleCalendar panel = Get<SheduleCalendar>(view, calendar);
        Rectangle day = (Rectangle)Call(panel, "DateRect", date);
        Call(panel, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, day.X + 2, day.Y + 2, 0));
    }

    static string Counters(SheduleView view)
    {
        string res = "";
        foreach (string type in new[] { "W", "H", "F", "S" })
            res += Get<Label>(view, "mCtl" + type + "DayMarkYear").Text + "/" + Get<Label>(view, "mCtl" + type + "DayMarkJanuary").Text + " ";
        return res;
    }

    [Fact]
    public void SavedSheduleLoadsBackWithItsMarksAndSaturdayRow()
    {
        string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".shd");
        SheduleView view = new SheduleView();
        Label year = Get<Label>(view, "mCtlYear");
        foreach (string shown in new[] { "2000", "2028" })     // 2000 is a leap year too
            while (year.Text != shown)
                Call(Get<Label>(view, int.Parse(year.Text) < int.Parse(shown) ? "mCtlYearP" : "mCtlYearM"), "OnClick", EventArgs.Empty);
        Get<CheckBox>(view, "mCtlSensorOnSA").Checked = true;
        Get<TextBox>(view, "mCtlSunUpSOff").Text = "-30";

        // Leap year 2028: 60 marks on 1 January..29 February, then 30 December (day 365), the
        // last day of the year (366) and 2 January 2029 (368): 63 marks, a 168-byte file.
        for (DateTime d = new DateTime(2028, 1, 1); d.Month < 3; d = d.AddDays(1))
            Mark(view, "mCtlFDayMark", "sheduleCalendar" + d.Month, d);
        Mark(view, "mCtlFDayMark", "sheduleCalendar12", new DateTime(2028, 12, 30));
        Mark(view, "mCtlSDayMark", "sheduleCalendar12", new DateTime(2028, 12, 31));
        Mark(view, "mCtlFDayMark", "mCalendarJanuary", new DateTime(2029, 1, 2));
        string counters = Counters(view);
        Assert.Equal("218/22 86/8 61/1 1/0 ", counters);

        // A year forth and back keeps the marks and their counts; in 2029 day 366 is 1 January 2030.
        Call(Get<Label>(view, "mCtlYearP"), "OnClick", EventArgs.Empty);
        Assert.EndsWith(" 61/1 0/1 ", Counters(view));
        Call(Get<Label>(view, "mCtlYearM"), "OnClick", EventArgs.Empty);
        Assert.Equal(counters, Counters(view));
        try
        {
            // A night time with other text around it reads as 00:00; a sun offset that does not
            // parse stops the save with a message before any file is made.
            TextBox night = Get<TextBox>(view, "mCtlBegNightWOff");
            night.Text = "x07:30";
            Call(view, "mCtlNight_Leave", night, EventArgs.Empty);
            Assert.Equal("00:00", night.Text);
            TextBox sun = Get<TextBox>(view, "mCtlSunUpWOff");
            string offset = sun.Text;
            sun.Text = "+-5";
            Assert.Equal("MessageBoxForm", FileButton(view, "mCtlSave", file)[1]);
            Assert.False(File.Exists(file));
            sun.Text = offset;

            FileButton(view, "mCtlSave", file);
            byte[] bytes = File.ReadAllBytes(file);
            Assert.Equal(168, bytes.Length);
            Assert.Equal(new ShdExclusion() { DayType = 2, Offset = 365 }.Bytes, new[] { bytes[162], bytes[163] });
            Assert.Equal(new ShdExclusion() { DayType = 3, Offset = 366 }.Bytes, new[] { bytes[164], bytes[165] });
            Assert.Equal(new ShdExclusion() { DayType = 2, Offset = 368 }.Bytes, new[] { bytes[166], bytes[167] });

            view = new SheduleView();
            FileButton(view, "mCtlLoad", file);
            Assert.Equal("2028", Get<Label>(view, "mCtlYear").Text);
            Assert.Equal("-30", Get<TextBox>(view, "mCtlSunUpSOff").Text);
            Assert.True(Get<CheckBox>(view, "mCtlSensorOnSA").Checked);
            Assert.Equal(counters, Counters(view));

            // Clearing a month's marks gives their days back to their weekday counts.
            SheduleCalendar december = Get<SheduleCalendar>(view, "sheduleCalendar12");
            Assert.Equal(new[] { 21, 8, 1, 1 }, december.Stat);
            december.ClearExclusions();
            Assert.Equal(new[] { 21, 10, 0, 0 }, december.Stat);
        }
        finally
        {
            File.Delete(file);
        }
    }
}

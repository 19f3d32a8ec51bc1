using System;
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
    static void FileButton(SheduleView view, string button, string file)
    {
        Get<Label>(view, "mCtlSheduleNameVal").Text = file;
        Answer(() => Call(Get<Label>(view, button), "OnClick", EventArgs.Empty), Ok);
    }

    [Fact]
    public void SavedSheduleLoadsBackWithItsMarksAndSaturdayRow()
    {
        string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".shd");
        SheduleView view = new SheduleView();
        Label year = Get<Label>(view, "mCtlYear");
        while (year.Text != "2027")
            Call(Get<Label>(view, int.Parse(year.Text) < 2027 ? "mCtlYearP" : "mCtlYearM"), "OnClick", EventArgs.Empty);
        Get<CheckBox>(view, "mCtlSensorOnSA").Checked = true;
        Get<TextBox>(view, "mCtlSunUpSOff").Text = "-30";

        // Saturday mark on Friday 31 December 2027, the last day of the year. The saturday sensor
        // box and this mark are what saving (S row read from F boxes) and loading used to lose.
        Call(Get<Label>(view, "mCtlSDayMark"), "OnClick", EventArgs.Empty);
        SheduleCalendar december = Get<SheduleCalendar>(view, "sheduleCalendar12");
        Rectangle day = (Rectangle)Call(december, "DateRect", new DateTime(2027, 12, 31));
        Call(december, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, day.X + 2, day.Y + 2, 0));
        Assert.Equal("1", Get<Label>(view, "mCtlSDayMarkYear").Text);
        try
        {
            FileButton(view, "mCtlSave", file);
            byte[] bytes = File.ReadAllBytes(file);
            Assert.Equal(44, bytes.Length);
            Assert.Equal(new ShdExclusion() { DayType = 3, Offset = 365 }.Bytes, new[] { bytes[42], bytes[43] });

            view = new SheduleView();
            FileButton(view, "mCtlLoad", file);
            Assert.Equal("2027", Get<Label>(view, "mCtlYear").Text);
            Assert.Equal("-30", Get<TextBox>(view, "mCtlSunUpSOff").Text);
            Assert.True(Get<CheckBox>(view, "mCtlSensorOnSA").Checked);
            Assert.Equal("1", Get<Label>(view, "mCtlSDayMarkYear").Text);
        }
        finally
        {
            File.Delete(file);
        }
    }
}

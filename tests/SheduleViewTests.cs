using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using bridelio.Views;
using bridelio.Views.TreeNodes;
using Xunit;

public class SheduleViewTests
{
    const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;

    static T Ctl<T>(SheduleView view, string name)
    {
        return (T)typeof(SheduleView).GetField(name, Any).GetValue(view);
    }

    // Raises a control's own event the way a user's click does, so the designer's wiring is used.
    static void Raise(Control ctl, string on, EventArgs e)
    {
        typeof(Control).GetMethod(on, Any).Invoke(ctl, new object[] { e });
    }

    // Clicks a file button and answers its dialog with OK for the given file.
    static void FileButton(SheduleView view, string button, string file)
    {
        Ctl<Label>(view, "mCtlSheduleNameVal").Text = file;
        Timer ok = new Timer() { Interval = 100 };
        ok.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms)
                if (f.Modal) { ok.Stop(); f.AcceptButton.PerformClick(); break; }
        };
        ok.Start();
        Raise(Ctl<Label>(view, button), "OnClick", EventArgs.Empty);
        ok.Dispose();
    }

    [Fact]
    public void SavedSheduleLoadsBackWithItsMarksAndSaturdayRow()
    {
        string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".shd");
        SheduleView view = new SheduleView();
        Label year = Ctl<Label>(view, "mCtlYear");
        while (year.Text != "2027")
            Raise(Ctl<Label>(view, int.Parse(year.Text) < 2027 ? "mCtlYearP" : "mCtlYearM"), "OnClick", EventArgs.Empty);
        Ctl<CheckBox>(view, "mCtlSensorOnSA").Checked = true;
        Ctl<TextBox>(view, "mCtlSunUpSOff").Text = "-30";

        // Saturday mark on Friday 31 December 2027, the last day of the year. The saturday sensor
        // box and this mark are what saving (S row read from F boxes) and loading used to lose.
        Raise(Ctl<Label>(view, "mCtlSDayMark"), "OnClick", EventArgs.Empty);
        SheduleCalendar december = Ctl<SheduleCalendar>(view, "sheduleCalendar12");
        Rectangle day = (Rectangle)typeof(SheduleCalendar).GetMethod("DateRect", Any).Invoke(december, new object[] { new DateTime(2027, 12, 31) });
        Raise(december, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, day.X + 2, day.Y + 2, 0));
        Assert.Equal("1", Ctl<Label>(view, "mCtlSDayMarkYear").Text);
        try
        {
            FileButton(view, "mCtlSave", file);
            byte[] bytes = File.ReadAllBytes(file);
            Assert.Equal(44, bytes.Length);
            Assert.Equal(new ShdExclusion() { DayType = 3, Offset = 365 }.Bytes, new[] { bytes[42], bytes[43] });

            view = new SheduleView();
            FileButton(view, "mCtlLoad", file);
            Assert.Equal("2027", Ctl<Label>(view, "mCtlYear").Text);
            Assert.Equal("-30", Ctl<TextBox>(view, "mCtlSunUpSOff").Text);
            Assert.True(Ctl<CheckBox>(view, "mCtlSensorOnSA").Checked);
            Assert.Equal("1", Ctl<Label>(view, "mCtlSDayMarkYear").Text);
        }
        finally
        {
            File.Delete(file);
        }
    }
}

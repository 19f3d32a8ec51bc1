/*
 * Tests that AppModel changes admin mode only with the matching password, saves its settings and
 * reads them back, and takes default values from an unreadable settings file. They also check that
 * the program clock reaches a ControlFrame's time, that firmware files are judged by their
 * headers, and that DebugForm accepts lines from other threads. Each test restores in finally
 * whatever shared state it changed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using bridelio;
using bridelio.Views;
using bridelio.Views.TreeNodes;
using Xunit;

// AppModel.Instance, the program clock and the current folder are shared by the whole program.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AppModelTests
{
    [Fact]
    public void ModeChangesOnlyWithItsPassword()
    {
        AppModel model = AppModel.Instance;
        model.MngModePass = "mng";
        model.AdjModePass = "adj";
        try
        {
            Assert.True(model.SetAdminMode(AppModel.AdminModes.Operator, "mng"));
            Assert.Equal(AppModel.AdminModes.Operator, model.AdminMode);
            // The "mng" password opens Operator but is refused for Admin, and a refused call
            // leaves the mode unchanged.
            Assert.False(model.SetAdminMode(AppModel.AdminModes.Admin, "mng"));
            Assert.Equal(AppModel.AdminModes.Operator, model.AdminMode);
            Assert.True(model.SetAdminMode(AppModel.AdminModes.Factory, "adj"));
            Assert.Equal(AppModel.AdminModes.Factory, model.AdminMode);
            // Returning to Read needs no password.
            Assert.True(model.SetAdminMode(AppModel.AdminModes.Read, ""));
            Assert.Equal(AppModel.AdminModes.Read, model.AdminMode);
        }
        finally
        {
            // Resets to Read so later tests start without raised rights.
            model.AdminMode = AppModel.AdminModes.Read;
        }
    }

    [Fact]
    public void SettingsAreReadBackAtNextStart()
    {
        string saved = AppModel.SettingsFile;
        AppModel.SettingsFile = Path.GetTempFileName();
        // The constructor is non-public, so Activator is called with nonPublic true. Each new
        // instance reads SettingsFile, so a second instance stands for the next start.
        var model = (AppModel)Activator.CreateInstance(typeof(AppModel), true);
        try
        {
            model.RefreshTo = 7;
            model.NoLinkR = 9;
            // A non-ASCII password checks that the text survives saving and reading back.
            model.MngModePass = "секрет";
            model.ConfigFile = "/tmp/x.cfg";
            model.SaveConfig();
            var next = (AppModel)Activator.CreateInstance(typeof(AppModel), true);
            Assert.Equal(7, next.RefreshTo);
            Assert.Equal(9, next.NoLinkR);
            Assert.Equal("секрет", next.MngModePass);
            Assert.Equal("/tmp/x.cfg", next.ConfigFile);

            // The Settings tab applies nothing while a number is wrong, and says so.
            int refresh = AppModel.Instance.RefreshTo;
            SettingsView view = new SettingsView();
            // RefreshTo is set one above its current value, so an unchanged RefreshTo shows the
            // Apply was refused as a whole.
            Ui.Get<TextBox>(view, "mCtlRefreshToVal").Text = (refresh + 1).ToString();
            // 300 is the wrong number: Apply must answer with one MessageBoxForm.
            Ui.Get<TextBox>(view, "mCtlNoLinkYVal").Text = "300";
            var kinds = Ui.Answer(() => Ui.Call(view, "mCtlApply_Click", view, EventArgs.Empty), Ui.Ok);
            Assert.Equal(new[] { "MessageBoxForm" }, kinds);
            Assert.Equal(refresh, AppModel.Instance.RefreshTo);

            File.WriteAllText(AppModel.SettingsFile, "not xml");
            next = (AppModel)Activator.CreateInstance(typeof(AppModel), true);
            // A file that is not XML gives the default RefreshTo of 5.
            Assert.Equal(5, next.RefreshTo);
        }
        finally
        {
            File.Delete(AppModel.SettingsFile);
            AppModel.SettingsFile = saved;
        }
    }

    [Fact]
    public void ProgramClockReachesControlFrame()
    {
        try
        {
            // The time is typed into SetTimeForm as the operator does, in the form it shows.
            DateTime typed = DateTime.Now.AddHours(5);
            SetTimeForm form = new SetTimeForm();
            // The shown format has no seconds, so the check below allows ±1 minute.
            Ui.Get<MaskedTextBox>(form, "mCtlDateTime").Text = typed.ToString("dd/MM/yyyy HH:mm");
            Ui.Call(form, "mCtlApply_Click", Ui.Get<Button>(form, "mCtlApply"), EventArgs.Empty);
            Assert.InRange((AppModel.Time - typed).TotalMinutes, -1, 1);
            ControlFrame frame = new GroupTreeNode().ControlFrame;
            frame.Embodiment = "MC/0000/000/000";
            frame.MclText = "";
            ControlFrame read = new ControlFrame();
            read.Bytes = frame.Bytes;
            // The operator typed local time 5 hours ahead, yet read.Time lands 300 minutes after
            // UtcNow, so the frame carries the program clock in UTC.
            Assert.InRange((read.Time - DateTime.UtcNow).TotalMinutes, 299, 301);
        }
        finally
        {
            // A zero Offset puts the program clock back on system time.
            AppModel.Offset = TimeSpan.Zero;
        }
    }

    [Fact]
    public void FirmwareHeaderIsReadAndFileFoundByVersion()
    {
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        string cwd = Environment.CurrentDirectory;
        Directory.CreateDirectory(Path.Combine(dir, "firmware"));
        try
        {
            Environment.CurrentDirectory = dir;
            byte[] image = new byte[300];
            byte[] fw = new byte[12 + image.Length];
            // Version bytes 1 and 2 read as 102. Bytes 4-5 give 0x012C = 300, the length of the
            // image after the 12-byte header.
            fw[0] = 1; fw[1] = 2; fw[4] = 0x01; fw[5] = 0x2C;
            File.WriteAllBytes("firmware/a.bin", fw);
            // This file claims version 103 and 9 image bytes but carries none, so GetFwVersion
            // rejects it with -1.
            File.WriteAllBytes("firmware/b.bin", new byte[] { 1, 3, 0, 0, 0, 9, 0, 0, 0, 0, 0, 0 });
            // At 5 bytes, this file is shorter than the header.
            File.WriteAllBytes("firmware/c.bin", new byte[5]);

            Assert.Equal(102, AppModel.GetFwVersion("firmware/a.bin"));
            Assert.Equal(-1, AppModel.GetFwVersion("firmware/b.bin"));
            Assert.Equal(-1, AppModel.GetFwVersion("firmware/c.bin"));
            Assert.EndsWith("a.bin", AppModel.GetFwFileName(102));
            // No file of version 103 is found, because b.bin's header was rejected.
            Assert.Null(AppModel.GetFwFileName(103));
        }
        finally
        {
            Environment.CurrentDirectory = cwd;
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void DebugWindowShowsLinesFromOtherThreads()
    {
        DebugForm form = new DebugForm();
        Thread thread = new Thread(() => form.PutText("upFwAck received", Color.Red));
        thread.Start();
        thread.Join();
        // DoEvents pumps messages so the line sent from the worker thread is shown before the next
        // one.
        Application.DoEvents();
        form.PutText("UpFw complete", Color.Black);
        Application.DoEvents();
        RichTextBox text = (RichTextBox)form.Controls[0];
        // The last line is empty because each PutText ends its line.
        Assert.Equal(new[] { "upFwAck received", "UpFw complete", "" }, text.Lines);
        text.Select(0, 3);
        Assert.Equal(Color.Red.ToArgb(), text.SelectionColor.ToArgb());

        form.Show();
        form.Close();
        // Close leaves the form undisposed, so it can be shown again.
        Assert.False(form.IsDisposed);
        form.Show();
        Assert.True(form.Visible);
        form.Dispose();
    }
}

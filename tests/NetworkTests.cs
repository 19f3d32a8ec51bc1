using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using bridelio;
using bridelio.Views;
using bridelio.Views.TreeNodes;
using Xunit;

// The network jobs through the program's own nodes against the controller stand-in, run in-process
// on a free port of this machine.
public class NetworkTests
{
    // A group (four phases, remote and sun modes, door sensor) with one controller at the port, in a
    // TreeView as in the program.
    static MclTreeNode Node(int port)
    {
        var group = new GroupTreeNode { InPhase = new PhaseCfg { En = 0x0F }, ModeMask = 3 };
        group.InSensor = new SensorCfg { Allow = 1, Raise = 1, Names = new string[4] };
        var mcl = new MclTreeNode { Latitude = 55.4506, Longitude = 37.3704 };
        mcl.ConSoft = new ConEthCfg { Ip = BitConverter.ToInt32(IPAddress.Loopback.GetAddressBytes(), 0), Port = (ushort)port };
        group.Nodes.Add(mcl);
        mcl.InitFromGroup();
        new TreeView().Nodes.Add(group);
        return mcl;
    }

    static Controller Stand(out int port)
    {
        var stand = new Controller(0, 100, 101);
        port = stand.Start(0);
        return stand;
    }

    // Waits for the end of the exchange, which clears the state icon.
    static void Wait(MclTreeNode mcl)
    {
        for (int i = 0; i < 500 && mcl.GetStateIcon() != -1; i++)
            Thread.Sleep(10);
        Assert.Equal(-1, mcl.GetStateIcon());
    }

    static void Poll(MclTreeNode mcl)
    {
        mcl.DoNetWork();
        Wait(mcl);
    }

    [Fact]
    public void PollShowsControllerAndGroupStates()
    {
        Stand(out int port);
        var mcl = Node(port);
        mcl.Group.TUSup = new TUSupCfg { Tmin = float.NaN, Tmax = float.NaN, Umin = 20, Umax = 24 };
        mcl.Text = "ШУНО " + new string('ш', 35);
        mcl.Latitude = -33.5;      // south and west, in a zone behind UTC
        mcl.Longitude = -70.25;
        mcl.Group.TZone = -55;
        Poll(mcl);
        foreach (XTreeNode node in new XTreeNode[] { mcl, mcl.Group })
        {
            Assert.Equal(new[] { 1, 1, 1, 1 }, Enumerable.Range(0, 4).Select(node.GetPhaseState));
            Assert.Equal(1, node.ControlMode);
            Assert.Equal(0, node.LinkErrors);
            Assert.Equal(0, node.GuardState);
            Assert.Equal("OK", node.DiagnosticText);
        }
        // The controller reports back the limits the program sent it, and the name cut to the
        // frame's 30 characters.
        Assert.Equal(24, mcl.DiagState.CFrame.Umax, 0);
        Assert.Equal(mcl.Text.Substring(0, 30), mcl.DiagState.CFrame.MclText);
        Assert.Equal(-33.5, mcl.DiagState.CFrame.Latitude);
        Assert.Equal(-70.25, mcl.DiagState.CFrame.Longitude);
        Assert.Equal(-330, mcl.DiagState.CFrame.TZoneMin);
        Assert.Equal(-330, new ControlFrame { TZoneMin = -330 }.TZoneMin);
    }

    [Fact]
    public void StoppedControllerCountsLinkErrorsUntilItRunsAgain()
    {
        AppModel.Instance.NoLinkY = 2;
        AppModel.Instance.NoLinkR = 3;
        Stand(out int port).Stop();
        var mcl = Node(port);
        var back = new int[3];
        for (int i = 0; i < 3; i++)
        {
            Poll(mcl);
            back[i] = mcl.GetBackState(XTreeNode.Column.Link);
        }
        Assert.Equal(3, mcl.LinkErrors);
        Assert.Equal(new[] { 0, 1, 2 }, back);
        Assert.Equal(2, mcl.Group.GetBackState(XTreeNode.Column.Link));
        new Controller(0, 100, 101).Start(port);
        Poll(mcl);
        Assert.Equal(0, mcl.LinkErrors);
        Assert.Equal(0, mcl.Group.GetBackState(XTreeNode.Column.Link));
        // The link drops while the request is sent: the exchange ends as a lost link, and the
        // next poll runs.
        FieldInfo state = typeof(MclTreeNode).GetField("mNetState", BindingFlags.NonPublic | BindingFlags.Instance);
        state.SetValue(mcl, Enum.Parse(state.FieldType, "sendReq"));
        typeof(MclTreeNode).GetMethod("SendCallback", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new Task(_ => { }, mcl) });
        Assert.Equal(1, mcl.LinkErrors);
        Poll(mcl);
        Assert.Equal(0, mcl.LinkErrors);
    }

    [Fact]
    public void RemoteModeRequestAndPhaseCommand()
    {
        Stand(out int port);
        var mcl = Node(port);
        Poll(mcl);
        mcl.Group.ManualMode = 1;
        Wait(mcl);
        Assert.Equal(0, mcl.ControlMode);
        Assert.Equal(1, mcl.Group.ManualMode);
        mcl.SetPhaseState(2, 2);    // a click on phase C
        Poll(mcl);
        Assert.Equal(4, mcl.DiagState.CFrame.OutState);
        Assert.Equal(2, mcl.GetPhaseState(2));
        mcl.ManualMode = 0;
        Wait(mcl);
        Assert.Equal(1, mcl.ControlMode);
    }

    [Fact]
    public void ScheduleTheControllerLacksIsSent()
    {
        string name = "n" + Process.GetCurrentProcess().Id;
        string dir = Path.Combine(Application.StartupPath, "shedule");
        bool made = !Directory.Exists(dir);
        byte[] shd = new byte[42];
        shd[0] = 0xF3;
        Directory.CreateDirectory(dir);
        File.WriteAllBytes(Path.Combine(dir, name + ".shd"), shd);
        try
        {
            var stand = Stand(out int port);
            var mcl = Node(port);
            mcl.Group.SheduleName = name;
            Poll(mcl);
            Assert.Equal(name, mcl.DiagState.CFrame.SheduleName);
            Assert.Equal(shd, stand.Shedule);
            var back = new ShdFrame { Bytes = new ShdFrame { Name = name, Shd = Shedule.FromFile(Path.Combine(dir, name + ".shd")) }.Bytes };
            Assert.Equal(shd, back.Shd.Bytes);
        }
        finally
        {
            File.Delete(Path.Combine(dir, name + ".shd"));
            if (made)
                Directory.Delete(dir);
        }
    }

    [Fact]
    public void ReplyThatCameBeforeTheWaitIsKept()
    {
        object filter = Activator.CreateInstance(typeof(Frame).Assembly.GetType("bridelio.Views.TreeNodes.XFrameFrameFilter"), (byte)0x10);
        byte[] packet = { 0x7E, 0, 1, 0x10, 0xEF };
        Ui.Call(filter, "ProcessPacket", packet);
        Assert.Same(packet, Ui.Call(filter, "GetPacket", 1000));
        Assert.Null(Ui.Call(filter, "GetPacket", 10));
    }

    [Fact]
    public void FirmwareIsSentBlockByBlockOnce()
    {
        var log = ACLView.DbgForm;     // the debug window is made on this thread, as in the program
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        string cwd = Environment.CurrentDirectory;
        Directory.CreateDirectory(Path.Combine(dir, "firmware"));
        byte[] image = Enumerable.Range(0, 1000).Select(i => (byte)i).ToArray();
        File.WriteAllBytes(Path.Combine(dir, "firmware", "fw.bin"),
            new byte[] { 1, 1, 0, 0, 0x03, 0xE8, 0, 0, 0, 0, 0, 0 }.Concat(image).ToArray());
        try
        {
            Environment.CurrentDirectory = dir;
            var stand = Stand(out int port);
            var mcl = Node(port);
            mcl.Group.FwVers = 101;
            Poll(mcl);
            Assert.Equal(image, stand.Image.ToArray());
            Assert.Equal(4, mcl.ControlMode);
            Assert.Equal(100, mcl.UploadProgress);
            Poll(mcl);
            Assert.Equal(101, mcl.DiagState.CFrame.FirmwareVersion);
            Assert.Equal(1, mcl.ControlMode);
        }
        finally
        {
            Environment.CurrentDirectory = cwd;
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void SettingChangedAfterControllerTookItIsFlagged()
    {
        Stand(out int port);
        var mcl = Node(port);
        Poll(mcl);
        Assert.False(DiagnosticForm.CheckError(mcl));
        var form = new DiagnosticForm(mcl);
        form.UpdateInfo();      // the outputs are off, and shown off
        Assert.All(Ui.Get<Label[]>(Ui.Get<InPhaseMask>(form, "mCtlPhaseVal"), "mInOutLabel").Take(4),
            l => Assert.Equal(Color.Gray, l.ForeColor));
        mcl.ManualMode = 1;     // remote mode: the polls carry no settings
        Wait(mcl);
        mcl.Group.TZone = 40;
        Poll(mcl);
        Assert.True(DiagnosticForm.CheckError(mcl));
        Assert.Equal("?", mcl.DiagnosticText);
        Assert.Equal(1, mcl.Group.Diagnostic);
    }
}

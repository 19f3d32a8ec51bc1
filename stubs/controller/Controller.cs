// Stand-in for the street-lighting cabinet controller (a device that cannot be had here). It listens
// on 127.0.0.1 at the port on its command line, speaks the program's frames (XFrameParser.BuildFrame)
// and keeps a controller's state: settings, outputs, mode, firmware version, schedule.
//   controller.exe PORT [--sensors N] [--fw VER] [--fw-after VER]
// N: sensor inputs, bit i = input i (0 by default); VER like 1.00: the firmware version at start
// (1.00 by default) and the one reported after an update (1.01 by default).
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

public class Controller
{
    // Offsets in the data of a 0x10 frame (ControlFrame.Bytes), 122 bytes in all.
    const int FwAt = 14, OutAt = 62, MngAt = 63, InAt = 64, ConfAt = 66, SensAt = 70, TAt = 74, TimeAt = 92, ShdAt = 100;
    static readonly DateTime Jan1St1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    readonly byte[] mSettings = new byte[122];
    readonly byte[] mShdName = new byte[10];
    readonly int mSensors, mFwAfter;
    byte mOut;
    bool mRemote;
    TimeSpan mClock;
    TcpListener mListener;
    public int Fw;
    public byte[] Shedule;
    public MemoryStream Image = new MemoryStream();

    public Controller(int sensors, int fw, int fwAfter)
    {
        mSensors = sensors;
        Fw = fw;
        mFwAfter = fwAfter;
    }

    static void Main(string[] args)
    {
        int sensors = 0, fw = 100, fwAfter = 101;
        for (int i = 1; i + 1 < args.Length; i += 2)
            if (args[i] == "--sensors") sensors = int.Parse(args[i + 1]);
            else if (args[i] == "--fw") fw = Version(args[i + 1]);
            else if (args[i] == "--fw-after") fwAfter = Version(args[i + 1]);
        int port = new Controller(sensors, fw, fwAfter).Start(int.Parse(args[0]));
        Console.WriteLine("controller stand-in at 127.0.0.1:" + port);
        Thread.Sleep(Timeout.Infinite);
    }

    static int Version(string s) => (int)Math.Round(double.Parse(s, CultureInfo.InvariantCulture) * 100);

    /// <summary>Listens at the port (0: a free one) and returns it.</summary>
    public int Start(int port)
    {
        mListener = new TcpListener(IPAddress.Loopback, port);
        mListener.Start();
        new Thread(() =>
        {
            try
            {
                while (true)
                {
                    TcpClient client = mListener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception) { }
        }) { IsBackground = true }.Start();
        return ((IPEndPoint)mListener.LocalEndpoint).Port;
    }

    public void Stop() => mListener.Stop();

    void Serve(TcpClient client)
    {
        using (client)
            try
            {
                Stream s = client.GetStream();
                BinaryReader br = new BinaryReader(s);
                while (true)
                {
                    if (br.ReadByte() != 0x7E)
                        continue;
                    byte[] body = br.ReadBytes(br.ReadByte() << 8 | br.ReadByte());
                    byte sum = 0xFF;
                    foreach (byte b in body)
                        sum -= b;
                    if (br.ReadByte() != sum || body.Length == 0)
                        continue;
                    byte[] reply;
                    lock (this)
                        reply = Answer(body[0], body);
                    if (reply != null)
                        s.Write(reply, 0, reply.Length);
                }
            }
            catch (Exception) { }
    }

    // body: fid, then the data
    byte[] Answer(byte fid, byte[] body)
    {
        switch (fid)
        {
            case 0x10:
                Array.Copy(body, 1, mSettings, 0, Math.Min(body.Length - 1, mSettings.Length));
                mRemote = (mSettings[MngAt] & 1) != 0;
                uint time = (uint)(body[1 + TimeAt] << 24 | body[2 + TimeAt] << 16 | body[3 + TimeAt] << 8 | body[4 + TimeAt]);
                mClock = Jan1St1970.AddSeconds(time) - DateTime.UtcNow;
                break;
            case 0x11:
                if (mRemote)
                    mOut = (byte)(body[2] & 15);
                break;
            case 0x12:
                Array.Copy(body, 3, mShdName, 0, 10);
                Shedule = new byte[body.Length - 13];
                Array.Copy(body, 13, Shedule, 0, Shedule.Length);
                break;
            case 0x40:
                return Frame(0x41, 0);
            case 0x42:
                // Sign, RemainingSize (24 bits, this block included), data
                if ((body[1] & 1) != 0)
                    Image.SetLength(0);
                Image.Write(body, 5, body.Length - 5);
                if ((body[2] << 16 | body[3] << 8 | body[4]) <= body.Length - 5)
                    Fw = mFwAfter;
                return Frame(0x43, 0);
            default:
                return null;
        }
        Console.WriteLine("frame {0:X2}: {1} mode, outputs {2}, firmware {3}, schedule {4}", fid,
            mRemote ? "remote" : "automatic", Convert.ToString(mOut | 16, 2).Substring(1), (Fw / 100.0).ToString("0.00", CultureInfo.InvariantCulture),
            System.Text.Encoding.ASCII.GetString(mShdName).TrimEnd('\0'));
        return Frame(0x10, State());
    }

    byte[] State()
    {
        byte[] d = (byte[])mSettings.Clone();
        d[FwAt] = (byte)(Fw / 100);
        d[FwAt + 1] = (byte)(Fw % 100);
        d[OutAt] = (byte)(d[OutAt] & 0xF0 | mOut);
        // remote: bit 0; else the lowest of bits 1-3 that MngAllow allows, bit 1 when none is
        int mode = 2;
        for (int i = 3; i >= 1; i--)
            if ((d[MngAt] >> 4 + i & 1) != 0)
                mode = 1 << i;
        d[MngAt] = (byte)(d[MngAt] & 0xF0 | (mRemote ? 1 : mode));
        d[InAt] = 0;
        for (int i = 0; i < 4; i++)
            if ((mOut >> i & 1) != 0)
                d[InAt] |= d[ConfAt + i];
        d[SensAt] = (byte)(d[SensAt] & 0xF0 | mSensors & 15);
        d[TAt] = d[TAt + 1] = 0xFF;    // no thermometer, no voltmeter: no reading
        uint time = (uint)(DateTime.UtcNow + mClock - Jan1St1970).TotalSeconds;
        for (int i = 0; i < 4; i++)
            d[TimeAt + i] = (byte)(time >> 24 - 8 * i);
        Array.Copy(mShdName, 0, d, ShdAt, 10);
        return d;
    }

    static byte[] Frame(byte fid, params byte[] data)
    {
        byte[] f = new byte[data.Length + 5];
        f[0] = 0x7E;
        f[1] = (byte)((data.Length + 1) >> 8);
        f[2] = (byte)(data.Length + 1);
        f[3] = fid;
        byte sum = (byte)(0xFF - fid);
        for (int i = 0; i < data.Length; i++)
            sum -= f[4 + i] = data[i];
        f[f.Length - 1] = sum;
        return f;
    }
}

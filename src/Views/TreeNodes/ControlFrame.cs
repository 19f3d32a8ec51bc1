/*
 * Converts a device's settings and state between .NET values, fixed-layout binary frames and XML
 * fragments. ControlFrame is the main frame: its property setters mask or clamp each value to the
 * width its slot can carry, and its Bytes property packs all fields into a 122-byte frame or
 * unpacks one. Multi-byte integers pass through Reverse, so they travel most significant byte
 * first. The smaller frame structs build remote-control, firmware-upload and schedule frames and
 * read a one-byte acknowledgement. ConEthCfg, ConComCfg, SensorCfg, PhaseCfg and TUSupCfg each
 * read and write their values as XML elements or ';'-separated text.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace bridelio.Views.TreeNodes
{
    /// <summary>
    /// Holds one settings frame. The only way to fill the fields that have no setter (states,
    /// readings, FirmwareVersion, Time) is the Bytes setter.
    /// </summary>
    public struct ControlFrame
    {
        /// <summary>
        /// Edition is always 0 and goes out as the first byte. The Bytes setter skips that byte
        /// without checking it.
        /// </summary>
        public byte Edition => 0;
        private byte mSoftMode;
        public byte SoftMode
        {
            get { return mSoftMode; }
            // Only the low four bits are kept, so 0x1F is stored as 0x0F.
            set { this.mSoftMode = (byte)(value & 0x0F); }
        }
        
        private ushort mSerialNumber;
        public ushort SerialNumber
        {
            get { return mSerialNumber; }
            // The value is masked to 14 bits: 0x4001 is stored as 0x0001, and the largest value
            // kept is 16383.
            set { this.mSerialNumber = (ushort)(value & 0x3FFF); }
        }
        
        private string mEmbodiment;
        public string Embodiment
        {
            // The placeholder is only what this getter returns. The Bytes getter reads mEmbodiment
            // directly.
            get { return mEmbodiment is null ? "MC/????/???/???" : mEmbodiment; }
            set 
            { 
                // Values that don't match the whole pattern are silently ignored, and the old value
                // is kept.
                if ((value is object) && Regex.IsMatch(value, @"^MC/\d{4}/\d{3}/\d{3}$"))
                    mEmbodiment = value; 
            }
        }

        private ushort mHardVersion;
        /// <summary>
        /// The value travels as two bytes, the hundreds and then the remainder: 1203 goes out as 12
        /// and 3. The hundreds are cast to a byte, so only values up to 25599 round-trip.
        /// </summary>
        public ushort HardVersion
        {
            get { return mHardVersion; }
            set { mHardVersion = value; }
        }
        
        private ushort mFirmwareVersion;
        /// <summary>
        /// This property is read-only. The Bytes setter fills it from the two bytes after the
        /// hardware version and decodes them as hundreds plus remainder. The Bytes getter writes
        /// zeros in that slot.
        /// </summary>
        public ushort FirmwareVersion
        {
            get { return mFirmwareVersion; }
        }

        private ConComCfg mComCon;
        /// <summary>
        /// In the frame this takes two bytes, the baud index first and then the format byte.
        /// </summary>
        public ConComCfg ComCon
        {
            get { return mComCon; }
            set { this.mComCon = value; }
        }

        private ConEthCfg mEthCfg;
        public ConEthCfg EthCon
        {
            get { return mEthCfg; }
            set { this.mEthCfg = value; }
        }

        private int mLatitude;
        public double Latitude
        {
            // The value is stored as signed millionths of a degree. Example: 55.75 becomes
            // 55750000, and -55.75 (south) becomes -55750000.
            get { return mLatitude / Math.Pow(10, 6); }
            set
            {
                // Clamping happens before scaling, so the product always fits in an int (at most
                // 90000000). The cast truncates toward zero: 12.3456789 is stored as 12345678.
                if (value > 90) value = 90;
                else if (value < -90) value = -90;
                mLatitude = (int)(value * Math.Pow(10, 6));
            }
        }
        
        private int mLongitude;
        public double Longitude
        {
            // This uses the same millionths encoding as Latitude, clamped to ±180. The value 180
            // becomes 180000000, which still fits in an int.
            get { return mLongitude / Math.Pow(10, 6); }
            set
            {
                if (value > 180) value = 180;
                else if (value < -180) value = -180;
                mLongitude = (int)(value * Math.Pow(10, 6));
            }
        }

        private string mMclText;
        public string MclText
        {
            get { return mMclText; }
            set {
                // The text is cut to the 30-byte slot width. Shorter texts are zero-padded when
                // the frame is built.
                if (value.Length > 30)
                {
                    value = value.Substring(0, 30);
                }
                this.mMclText = value;
            }
        }
        
        private byte mOutAllow;
        /// <summary>
        /// These four bits go into the upper nibble of their frame byte, and the Bytes setter reads
        /// them back from there.
        /// </summary>
        public byte OutAllow
        {
            get { return mOutAllow; }
            set { this.mOutAllow = (byte)(value & 15); }
        }

        private byte mOutState;
        /// <summary>
        /// The Bytes setter takes this value from the low nibble of the byte it shares with
        /// OutAllow. The Bytes getter writes zero there.
        /// </summary>
        public byte OutState
        {
            get { return mOutState; }
        }

        private byte mMngAllow;
        /// <summary>
        /// MngAllow and MngState share one frame byte, with allow in the upper nibble and state in
        /// the lower. For example, allow 0x3 and state 0x5 give 0x35.
        /// </summary>
        public byte MngAllow
        {
            get { return mMngAllow; }
            set { this.mMngAllow = (byte)(value & 15); }
        }

        private byte mMngState;
        public byte MngState
        {
            get { return mMngState; }
            set { this.mMngState = (byte)(value & 15); }
        }

        private byte mInState;
        /// <summary>
        /// This is the low nibble of the byte after the management byte. The Bytes getter writes
        /// zero in that slot.
        /// </summary>
        public byte InState
        {
            get { return mInState; }
        }

        private byte mInConformityA;
        /// <summary>
        /// InConformityA, B, C and F are four consecutive bytes, copied unchanged in both
        /// directions.
        /// </summary>
        public byte InConformityA
        {
            get { return mInConformityA; }
            set { this.mInConformityA = value; }
        }

        private byte mInConformityB;
        public byte InConformityB
        {
            get { return mInConformityB; }
            set { this.mInConformityB = value; }
        }

        private byte mInConformityC;
        public byte InConformityC
        {
            get { return mInConformityC; }
            set { this.mInConformityC = value; }
        }

        private byte mInConformityF; 
        public byte InConformityF
        {
            get { return mInConformityF; }
            set { this.mInConformityF = value; }
        }

        private byte mSensorAllow;
        /// <summary>
        /// The allow bits sit in the upper nibble of their byte. When a frame is read, the lower
        /// nibble of the same byte becomes SensorState.
        /// </summary>
        public byte SensorAllow
        {
            get { return mSensorAllow; }
            set { this.mSensorAllow = (byte)(value & 15); }
        }

        private byte mSensorState;
        public byte SensorState
        {
            get { return mSensorState; }
        }

        private byte mSensor0to1;
        /// <summary>
        /// Sensor0to1 and Sensor1to0 are the upper and lower nibbles of the byte after the sensor
        /// allow byte.
        /// </summary>
        public byte Sensor0to1
        {
            get { return mSensor0to1; }
        }

        private byte mSensor1to0;
        public byte Sensor1to0
        {
            get { return mSensor1to0; }
        }

        private byte mSwState;
        public byte SwState
        {
            // The mask 60 keeps bits 2 through 5, so a raw 0xFF reads as 0x3C.
            get { return (byte)(mSwState & 60); }
        }

        private byte mT;
        public float T
        {
            // A raw 0xFF marks a missing reading and gives NaN. Any other value counts in
            // half-degree steps from -50: raw 140 gives 20.0, and raw 0 gives -50.0.
            get { return mT == 0xFF ? Single.NaN : -50 + mT * 0.5f; }
        }

        private byte mU;
        public float U
        {
            // The reading is in tenths: raw 230 gives 23.0, and 0xFF gives NaN.
            get { return mU == 0xFF ? Single.NaN : mU * 0.1f; }
        }

        private byte mTmin;
        public float Tmin
        {
            // The value is the raw byte in half steps, with no offset. NaN is stored as 0xFF and
            // read back as NaN. The setter truncates, so 25.3 becomes 50 and reads back as 25.0.
            get { return mTmin == 0xFF ? Single.NaN : mTmin * 0.5f; }
            set 
            {
                if (Single.IsNaN(value))
                    mTmin = 0xFF;
                else
                    mTmin = (byte)(value / 0.5f);
            }
        }
        
        private byte mTmax;
        public float Tmax
        {
            get { return mTmax == 0xFF ? Single.NaN : mTmax * 0.5f; }
            set
            {
                if (Single.IsNaN(value))
                    mTmax = 0xFF;
                else
                    mTmax = (byte)(value / 0.5f);
            }
        }

        private byte mUmin;
        public float Umin
        {
            // The value is in tenths, and NaN maps to 0xFF. The setter divides by 0.1f, and the
            // byte cast drops any fraction, so an in-between value falls to the step below.
            get { return mUmin == 0xFF ? Single.NaN : mUmin * 0.1f; }
            set
            {
                if (Single.IsNaN(value))
                    mUmin = 0xFF;
                else
                    mUmin = (byte)(value / 0.1f);
            }
        }

        private byte mUmax;
        public float Umax
        {
            get { return mUmax == 0xFF ? Single.NaN : mUmax * 0.1f; }
            set
            {
                if (Single.IsNaN(value))
                    mUmax = 0xFF;
                else
                    mUmax = (byte)(value / 0.1f);
            }
        }

        private ConComCfg mDevCon;
        /// <summary>
        /// DevCon and ResCon use the same two-byte baud and format packing as ComCon. They are
        /// written after the reserved bytes that follow the thresholds.
        /// </summary>
        public ConComCfg DevCon
        {
            get { return mDevCon; }
            set { this.mDevCon = value; }
        }
        
        private ConComCfg mResCon;
        public ConComCfg ResCon
        {
            get { return mResCon; }
            set { this.mResCon = value; }
        }

        private byte mUpFwTo;
        /// <summary>
        /// UpFwTo and RemCtlTo are single bytes, copied unchanged in both directions.
        /// </summary>
        public byte UpFwTo
        {
            get { return mUpFwTo; }
            set { this.mUpFwTo = value; }
        }
        
        private byte mRemCtlTo;
        public byte RemCtlTo
        {
            get { return mRemCtlTo; }
            set { this.mRemCtlTo = value; }
        }

        private uint mTime;
        public DateTime Time
        {
            // The stored value counts seconds from the Unix epoch in UTC. Only the Bytes setter
            // fills mTime. The Bytes getter sends the current clock instead.
            get { return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(this.mTime); }
        }
        
        private byte mTimeOff;
        public byte TimeOff
        {
            get { return mTimeOff; }
            set { this.mTimeOff = value; }
        }

        private byte mTZone;
        public short TZone
        {
            // The zone byte is signed: western zones are negative.
            get { return (sbyte)this.mTZone; }
            // The cast keeps the low 8 bits, so -55 is stored as 201 and reads back as -55 through
            // the sbyte cast.
            set { this.mTZone = (byte)value; }
        }
        public int TZoneMin
        {
            // The zone byte holds signed tenths of an hour, with only half hours allowed. Example:
            // 35 means 3 h 30 min, which gives 210, and -55 gives -330.
            get { return (TZone / 10) * 60 + (TZone % 10 >= 5 ? 30 : TZone % 10 <= -5 ? -30 : 0); }
            set
            {
                // Values outside ±12:30 are ignored. Minutes are cut to whole half hours toward
                // zero. Example: 210 becomes 35, and -330 becomes -55.
                if (Math.Abs(value) <= 12 * 60 + 30)
                {
                    this.mTZone = (byte)((int)(value / 60) * 10 + (value % 60) / 30 * 5);
                }
            }
        }

        private string mSheduleName;
        /// <summary>
        /// The name is cut to 10 characters, the width of its frame slot, and zero-padded when
        /// serialized.
        /// </summary>
        public string SheduleName
        {
            get { return mSheduleName; }
            set 
            {
                if (value.Length > 10)
                {
                    value = value.Substring(0, 10);
                }
                this.mSheduleName = value;
            }
        }

        /// <summary>
        /// Swaps the two bytes whatever the host byte order, so 0x1234 becomes 0x3412. BinaryWriter
        /// writes little-endian, so the swap puts the most significant byte first in the frame.
        /// Reading with BinaryReader and swapping again undoes it.
        /// </summary>
        public static UInt16 Reverse(UInt16 value)
        {
            byte[] rgb = BitConverter.GetBytes(value);
            Array.Reverse(rgb);
            return BitConverter.ToUInt16(rgb, 0);
        }

        /// <summary>
        /// This is the 32-bit form of the same swap: 0x12345678 becomes 0x78563412.
        /// </summary>
        public static UInt32 Reverse(UInt32 value)
        {
            byte[] rgb = BitConverter.GetBytes(value);
            Array.Reverse(rgb);
            return BitConverter.ToUInt32(rgb, 0);
        }

        /// <summary>
        /// The getter and setter walk the same 122-byte layout, field by field and in the same
        /// order. A change to one must be mirrored in the other at the same offset. Slots the
        /// getter fills with zeros are where the setter picks up the read-only state fields.
        /// </summary>
        public byte[] Bytes
        {
            get
            {
                // The capacity of 128 is only an initial size. The returned array holds exactly
                // the bytes written.
                using ( MemoryStream stream = new MemoryStream(128) )
                {
                    BinaryWriter bw = new BinaryWriter(stream);
                    byte val = 0;
                    // The frame starts with three header bytes, Edition and two zeros. The setter
                    // skips all three.
                    bw.Write(Edition);
                    bw.Write((byte)0);
                    bw.Write((byte)0);
                    bw.Write(SoftMode);
                    bw.Write(Reverse(this.mSerialNumber));
                    // A marker byte of 0x47 goes out when the text starts with "MC", and 0
                    // otherwise.
                    bw.Write((byte)(mEmbodiment.StartsWith("MC") ? 0x47 : 0x00));
                    // These are the positions of the ten digits in "MC/dddd/ddd/ddd". Each pair is
                    // packed as BCD into one byte, so "MC/1234/567/890" becomes 0x12 0x34 0x56
                    // 0x78 0x90. The pair at positions 10 and 12 straddles the slash.
                    byte[] indexes = new byte[] { 3, 4, 5, 6, 8, 9, 10, 12, 13, 14 };
                    for (int i = 0; i < indexes.Length; i++)
                    {
                        // Even steps start a byte with the digit in the upper nibble, and odd
                        // steps add the lower digit and write the byte. Subtracting 0x30 turns the
                        // character '7' into 7.
                        if (i % 2 == 0)
                            val = (byte)((mEmbodiment[indexes[i]] - 0x30) << 4);
	                    else
	                    {
		                    val += (byte)(mEmbodiment[indexes[i]] - 0x30);
		                    bw.Write(val);
	                    }
                    }
                    bw.Write((byte)(mHardVersion / 100));
                    bw.Write((byte)(mHardVersion % 100));
                    // These two zero bytes fill the slot that the setter reads as FirmwareVersion.
                    bw.Write((ushort)0);
                    // The swap puts the baud byte before the format byte, the order the setter
                    // reads them in. Baud index 5 with format 0x60 gives 0x0560, sent as 05 60.
                    bw.Write(Reverse((ushort)((mComCon.Baudrate << 8) | mComCon.Format)));
                    bw.Write(Reverse((uint)this.mEthCfg.Ip));
                    bw.Write(Reverse((ushort)this.mEthCfg.Port));
                    // The uint casts keep the two's-complement bits, so negative coordinates
                    // survive the swap and come back signed in the setter.
                    bw.Write(Reverse((uint)this.mLongitude));
                    bw.Write(Reverse((uint)this.mLatitude));
                    // windows-1251 uses one byte per character, so the padding makes the slot
                    // exactly 30 bytes: a 12-character text is followed by 18 zeros.
                    bw.Write(Encoding.GetEncoding("windows-1251").GetBytes(this.mMclText));
                    for ( int i = 0; i < 30 - this.mMclText.Length; i++ )
                    {
                        bw.Write((byte)0);
                    }
                    // The lower nibble of this byte goes out as zero. The setter reads OutState
                    // from it.
                    bw.Write((byte)(this.mOutAllow << 4));
                    bw.Write((byte)((this.mMngAllow << 4) | this.mMngState));
                    // The setter reads InState from the first of these two zero bytes and skips
                    // the second.
                    bw.Write((byte)0);
                    bw.Write((byte)0);
                    bw.Write(this.mInConformityA);
                    bw.Write(this.mInConformityB);
                    bw.Write(this.mInConformityC);
                    bw.Write(this.mInConformityF);
                    // The seven zeros after this byte cover what the setter reads as the
                    // transition nibbles, a skipped byte, SwState, T, U and two more skipped
                    // bytes.
                    bw.Write((byte)(this.mSensorAllow << 4));
                    bw.Write((byte)0);
                    bw.Write((byte)0);
                    bw.Write((byte)0);
                    bw.Write((byte)0);
                    bw.Write((byte)0);
                    bw.Write((byte)0);
                    bw.Write((byte)0);
                    // The thresholds go out as their raw stored bytes, 0xFF included for NaN.
                    bw.Write(this.mTmin);
                    bw.Write(this.mTmax);
                    bw.Write(this.mUmin);
                    bw.Write(this.mUmax);
                    bw.Write((byte)0);
                    bw.Write((byte)0);
                    bw.Write((byte)0);
                    bw.Write((byte)0);
                    bw.Write(Reverse((ushort)((this.mDevCon.Baudrate << 8) | this.mDevCon.Format)));
                    bw.Write(Reverse((ushort)((this.mResCon.Baudrate << 8) | this.mResCon.Format)));
                    bw.Write(this.mUpFwTo);
                    bw.Write(this.mRemCtlTo);
                    // The frame time is the current UTC time shifted by AppModel.Offset and
                    // measured from AppModel.Jan1St1970. It is floored to whole seconds, and it is
                    // sent instead of mTime.
                    TimeSpan ts = (DateTime.UtcNow + AppModel.Offset) - AppModel.Jan1St1970;
                    uint unixTime = (uint)Math.Floor(ts.TotalSeconds);
                    bw.Write(Reverse(unixTime));
                    bw.Write(this.mTimeOff);
                    bw.Write(this.mTZone);
                    // Two zero bytes follow, then the 10-byte schedule name and 12 trailing zeros.
                    // That ends the frame at 122 bytes.
                    bw.Write((byte)0);
                    bw.Write((byte)0);
                    bw.Write(Encoding.GetEncoding("windows-1251").GetBytes(this.mSheduleName));
                    for (int i = 0; i < 10 - this.mSheduleName.Length; i++)
                    {
                        bw.Write((byte)0);
                    }
                    for (int i = 0; i < 12; i++)
                    {
                        bw.Write((byte)0x00);
                    }
                    bw.Close();
                    return stream.ToArray();
                }
            }
            set
            {
                // Values routed through property setters (SoftMode, SerialNumber, Embodiment,
                // coordinates, texts, allow masks, baud and format) are masked or clamped, and the
                // rest go straight into fields. A buffer too short for a ReadByte or ReadUInt call
                // makes BinaryReader throw EndOfStreamException. The ReadBytes calls just return
                // fewer bytes.
                using (MemoryStream stream = new MemoryStream(value))
                {
                    BinaryReader br = new BinaryReader(stream);
                    byte val = 0;
                    br.ReadByte();
                    br.ReadByte();
                    br.ReadByte();
                    SoftMode = br.ReadByte();
                    SerialNumber = Reverse(br.ReadUInt16());
                    // The prefix stays as two spaces unless the marker is 0x47. In that case the
                    // Embodiment setter rejects the text, because the pattern needs "MC", and
                    // keeps the previous value. A nibble above 9 also gives a non-digit (48 + 10
                    // is ':'), and the text is rejected the same way.
                    char[] emb = "  /0000/000/000".ToCharArray();
                    val = br.ReadByte();
                    if (val == 0x47)
                    {
                        emb[0] = 'M';
                        emb[1] = 'C';
                    }
                    byte[] indexes = new byte[] { 3, 4, 5, 6, 8, 9, 10, 12, 13, 14 };
                    int i = 0;
                    // Each pass reads one byte and uses up two positions, so five bytes fill the
                    // ten digit slots.
                    while (i < indexes.Length)
                    {
                        val = br.ReadByte();
                        emb[indexes[i++]] = (char)(48 + (val >> 4));
                        emb[indexes[i++]] = (char)(48 + (val & 15));
                    }
                    Embodiment = new string(emb);
                    // C# evaluates operands left to right, so the first byte read is the hundreds.
                    mHardVersion = (ushort)(br.ReadByte() * 100 + br.ReadByte());
                    // The getter writes these two bytes as zeros.
                    mFirmwareVersion = (ushort)(br.ReadByte() * 100 + br.ReadByte());
                    // These assignments go through the ConComCfg setters, so an out-of-range baud
                    // index or format is corrected on the way in.
                    mComCon.Baudrate = br.ReadByte();
                    mComCon.Format = br.ReadByte();
                    // Swapping after the read undoes the getter's swap, and the int cast restores
                    // the signed bit pattern.
                    mEthCfg.Ip = (int)Reverse(br.ReadUInt32());
                    mEthCfg.Port = Reverse(br.ReadUInt16());
                    // The raw signed value is divided back to degrees and passed through the
                    // clamping setter. A raw value of 45500000 gives 45.5.
                    Longitude = (int)Reverse(br.ReadUInt32()) / Math.Pow(10, 6);
                    Latitude = (int)Reverse(br.ReadUInt32()) / Math.Pow(10, 6);
                    // The appended '\0' guarantees that IndexOf finds one. A text filling all 30
                    // bytes is kept whole; otherwise it is cut at the first zero byte.
                    string s = Encoding.GetEncoding("windows-1251").GetString(br.ReadBytes(30)) + '\0';
                    MclText = s.Substring(0, s.IndexOf('\0'));
                    val = br.ReadByte();
                    OutAllow = (byte)(val >> 4);
                    mOutState = (byte)(val & 15);
                    val = br.ReadByte();
                    MngAllow = (byte)(val >> 4);
                    mMngState = (byte)(val & 15);
                    // InState is the low nibble of this byte, and the byte after it is skipped.
                    mInState = (byte)(br.ReadByte() & 15);
                    br.ReadByte();
                    InConformityA = br.ReadByte();
                    InConformityB = br.ReadByte();
                    InConformityC = br.ReadByte();
                    InConformityF = br.ReadByte();
                    val = br.ReadByte();
                    SensorAllow = (byte)((val >> 4) & 15);
                    mSensorState = (byte)(val & 15);
                    val = br.ReadByte();
                    mSensor0to1 = (byte)((val >> 4) & 15);
                    mSensor1to0 = (byte)(val & 15);
                    br.ReadByte();
                    // SwState is kept whole here, and its getter applies the mask.
                    mSwState = br.ReadByte();
                    mT = br.ReadByte();
                    mU = br.ReadByte();
                    br.ReadByte();
                    br.ReadByte();
                    mTmin = br.ReadByte();
                    mTmax = br.ReadByte();
                    mUmin = br.ReadByte();
                    mUmax = br.ReadByte();
                    br.ReadByte();
                    br.ReadByte();
                    br.ReadByte();
                    br.ReadByte();
                    mDevCon.Baudrate = br.ReadByte();
                    mDevCon.Format = br.ReadByte();
                    mResCon.Baudrate = br.ReadByte();
                    mResCon.Format = br.ReadByte();
                    mUpFwTo = br.ReadByte();
                    mRemCtlTo = br.ReadByte();
                    mTime = Reverse(br.ReadUInt32());
                    mTimeOff = br.ReadByte();
                    mTZone = br.ReadByte();
                    br.ReadBytes(2);
                    // The name is decoded the same way as MclText. The remaining 12 bytes are then
                    // consumed.
                    s = Encoding.GetEncoding("windows-1251").GetString(br.ReadBytes(10)) + '\0';
                    SheduleName = s.Substring(0, s.IndexOf('\0'));
                    br.ReadBytes(12);
                }
            }
        }
    }

    /// <summary>
    /// Builds a two-byte frame: Edition (0) and then the low nibble of OutState. OutState can be
    /// set but not read back.
    /// </summary>
    public struct RemoteControlFrame
    {
        public byte Edition => 0;
        
        private byte mOutState;
        public byte OutState
        {
            set { this.mOutState = (byte)(value & 15); }
        }

        public byte[] Bytes
        {
            get
            {
                using ( MemoryStream stream = new MemoryStream(128) )
                {
                    BinaryWriter bw = new BinaryWriter(stream, Encoding.ASCII);
                    bw.Write(this.Edition);
                    bw.Write(this.mOutState);
                    bw.Close();
                    return stream.ToArray();
                }
            }
        }
    }

    /// <summary>
    /// The frame is a 4-byte header, holding the Sign bit and a 3-byte RemainingSize, followed by
    /// the raw Data bytes.
    /// </summary>
    public struct UpFwDataFrame
    {
        public byte Sign;
        public int RemainingSize;
        public byte[] Data;
        
        public byte[] Bytes
        {
            get
            {
                using ( MemoryStream stream = new MemoryStream(128) )
                {
                    BinaryWriter bw = new BinaryWriter(stream, Encoding.ASCII);
                    bw.Write((byte)(this.Sign & 1));
                    // RemainingSize is masked to 24 bits, so 0x1000005 becomes 5. With
                    // little-endian BitConverter output, writing rgb[2], rgb[1] and rgb[0] sends
                    // the most significant byte first: 0x012345 goes out as 01 23 45.
                    byte[] rgb = BitConverter.GetBytes(this.RemainingSize & 0xFFFFFF);
                    for (int i = 0; i < 3; i++)
                    {
                        bw.Write(rgb[2 - i]);
                    }
                    // When Data is null, the frame is only the 4-byte header.
                    if ( this.Data != null )
                    {
                        bw.Write(this.Data, 0, this.Data.Length);
                    }
                    bw.Close();
                    return stream.ToArray();
                }
            }
        }
    }

    /// <summary>
    /// Reads the status from the first byte and ignores the rest. An empty array makes ReadByte
    /// throw EndOfStreamException.
    /// </summary>
    public struct UpFwDataAckFrame
    {
        private byte mStatus;
        public byte Status
        {
            get { return this.mStatus; }
        }

        public byte[] Bytes
        {
            set
            {
                using (MemoryStream stream = new MemoryStream(value))
                {
                    BinaryReader br = new BinaryReader(stream, Encoding.ASCII);
                    this.mStatus = br.ReadByte();
                }
            }
        }

    }

    /// <summary>
    /// The frame is a 2-byte header (Edition and 0), a 10-byte name, and then the bytes of the Shd
    /// value.
    /// </summary>
    public struct ShdFrame
    {
        public byte Edition => 0;

        private string mName;
        public string Name
        {
            get { return mName; }
            set
            {
                if (value.Length > 10)
                    value = value.Substring(0, 10);
                mName = value;
            }
        }
        
        private Shedule mShedule;
        public Shedule Shd
        {
            get { return mShedule; }
            set { this.mShedule = value; }
        }
        
        public byte[] Bytes
        {
            get
            {
                using (MemoryStream stream = new MemoryStream(128))
                {
                    BinaryWriter bw = new BinaryWriter(stream);
                    bw.Write(this.Edition);
                    bw.Write((byte)0);
                    // A null name goes out as ten zero bytes.
                    string n = mName is null ? "" : mName;                            
                    bw.Write(Encoding.GetEncoding("windows-1251").GetBytes(n));
                    for (int i = 0; i < 10 - n.Length; i++)
                    {
                        bw.Write((byte)0);
                    }
                    // The length of these bytes isn't fixed here. The setter takes everything left
                    // in the stream as the schedule.
                    bw.Write(this.mShedule.Bytes);
                    bw.Close();
                    return stream.ToArray();
                }
            }
            set
            {
                using (MemoryStream stream = new MemoryStream(value))
                {
                    BinaryReader br = new BinaryReader(stream);
                    // The parser skips the 2 header bytes and the 10-byte name, the 12 bytes that
                    // the getter writes before the schedule.
                    br.ReadByte();
                    br.ReadByte();
                    string s = Encoding.GetEncoding("windows-1251").GetString(br.ReadBytes(10)) + '\0';
                    Name = s.Substring(0, s.IndexOf('\0'));
                    // The schedule is whatever remains in the stream.
                    mShedule.Bytes = br.ReadBytes((int)(stream.Length - stream.Position));
                }
            }
        }
    }

    public struct ConEthCfg
    {
        public int Ip;
        public ushort Port;

        /// <summary>
        /// Default equals default(ConEthCfg), and == compares both fields.
        /// </summary>
        public static ConEthCfg Default => new ConEthCfg() { Ip = 0, Port = 0 };

        public static bool operator ==(ConEthCfg obj1, ConEthCfg obj2) => 
            obj1.Ip == obj2.Ip && obj1.Port == obj2.Port;

        public static bool operator !=(ConEthCfg obj1, ConEthCfg obj2) => !(obj1 == obj2);

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("ip");
            writer.WriteString(new IPAddress(BitConverter.GetBytes(Ip)).ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("port");
            writer.WriteString(Port.ToString());
            writer.WriteEndElement();
        }

        public void LoadXml(XmlElement elem)
        {
            // A missing element leaves its field unchanged.
            foreach (string s in new string[] { "ip", "port" })
            {
                if (elem.SelectSingleNode(s) is XmlElement node)
                {
                    if (s == "ip")
                    {
                        IPAddress.TryParse(node.InnerText, out IPAddress ip);
                        Ip = BitConverter.ToInt32(ip.GetAddressBytes(), 0);
                    }
                    else if (s == "port")
                    {
                        // TryParse assigns 0 when it fails, so unparsable port text sets Port to 0
                        // instead of keeping it.
                        UInt16.TryParse(node.InnerText, out Port);
                    }
                }
            }
        }

        /// <summary>
        /// Gives "a.b.c.d:port".
        /// </summary>
        public string ToString() => new IPAddress(BitConverter.GetBytes(Ip)).ToString() + ':' + Port;
    }

    /// <summary>
    /// Baudrate is an index into Baudrates, where 0 to 9 mean 300 to 115200. Format holds bits 0-1
    /// as the stop-bit index into StopBits, bits 2-4 as the parity index into "NOEMS" and bits 5-6
    /// as the data bits minus 5.
    /// </summary>
    public struct ConComCfg
    {
        public byte mBaudrate;
        public byte Baudrate
        {
            get { return this.mBaudrate; }
            set 
            { 
                // Indexes above 9, the last Baudrates index, are clamped: 12 becomes 9.
                if (value>9)
                {
                    value = 9;
                }
                this.mBaudrate = value; 
            }
        }

        public byte mFormat;
        public byte Format
        {
            get { return this.mFormat; }
            set 
            {
                // A parity index above 4 is masked out: 0x7C (parity 7) becomes 0x60 (parity 0).
                if (((value >> 2) & 7) > 4)
                {
                    value &= 0b01100011;
                }
                // A stop-bit code of 3 is masked down, so 0x63 becomes 0x62, with stop code 2.
                if ((value & 3) > 2)
                {
                    value &= 0b001110110;
                }
                mFormat = value; 
            }
        }

        static readonly int[] Baudrates = { 300, 600, 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 };
        static readonly string[] StopBits = { "1", "1,5", "2" };

        /// <summary>
        /// Default sets the fields directly: index 5 (9600) and format 0x60. ToString shows this as
        /// "9600 8N1".
        /// </summary>
        public static ConComCfg Default { get { return new ConComCfg() { mBaudrate = 5, mFormat = 0b01100000 }; } }

        public static bool operator ==(ConComCfg obj1, ConComCfg obj2) => obj1.mBaudrate == obj2.mBaudrate && obj1.mFormat == obj2.mFormat;

        public static bool operator !=(ConComCfg obj1, ConComCfg obj2) => !(obj1 == obj2);

        public void LoadXml(XmlElement elem)
        {
            foreach (string s in new string[] { "baudrate", "format" })
            {
                if (elem.SelectSingleNode(s) is XmlElement node)
                {
                    if (s == "baudrate")
                    {
                        // The baud index is decimal. A failed parse yields 0, which means 300
                        // baud.
                        Byte.TryParse(node.InnerText, out Byte val);
                        Baudrate = val;
                    }
                    else if (s == "format")
                    {
                        // The format is hex, matching the "X2" that WriteXml writes. A failed
                        // parse yields 0, which means 5 data bits, parity N and 1 stop bit.
                        Byte.TryParse(node.InnerText, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out Byte val);
                        Format = val;
                    }
                }
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("baudrate");
            writer.WriteString(Baudrate.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("format");
            writer.WriteString(Format.ToString("X2"));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Tracing the default, format 0x60 gives 0x60&gt;&gt;5&amp;3 = 3, so 8 data bits;
        /// 0x60&gt;&gt;2&amp;7 = 0, so 'N'; and 0x60&amp;3 = 0, so "1". Shifts bind tighter than
        /// &amp;.
        /// </summary>
        public string ToString() => Baudrates[Baudrate] + " " + ((Format >> 5 & 3) + 5) + "NOEMS"[Format >> 2 & 7] + StopBits[Format & 3];
    }

    /// <summary>
    /// Records when the state last went true.
    /// </summary>
    public struct SensorState
    {
        private bool mState;
        public bool State
        {
            get { return mState; }
            set
            {
                // Only a false-to-true change stamps the time. Going back to false keeps the old
                // stamp.
                if (value != mState)
                {
                    if (value)
                    {
                        mTime = DateTime.Now;
                    }
                    mState = value;
                }
            }
        }

        private DateTime mTime;
        public DateTime Time {  get { return mTime; } }

        /// <summary>
        /// If more than 24 hours have passed since the stamp, the result is "&gt; 24 ч" while the
        /// state is still true and "OK" otherwise; if not, it is the stamp as HH:mm. A
        /// never-stamped value (DateTime.MinValue) always takes the first branch.
        /// </summary>
        public override string ToString()
        {
            TimeSpan sp = DateTime.Now - mTime;
            if ( sp.TotalHours > 24 )
            {
                return mState ? "> 24 ч" : "OK";
            }
            else
            {
                return mTime.ToString("HH:mm");
            }
        }
    }

    /// <summary>
    /// Allow and Raise are bit masks, with bit i for sensor i. Names must already hold four slots,
    /// as Default provides, before LoadXml runs.
    /// </summary>
    public struct SensorCfg
    {
        public byte Allow;
        public byte Raise;
        public string[] Names;
        public byte State;

        public static SensorCfg Default
        {
            get
            {
                return new SensorCfg()
                {
                    Allow = 0,
                    Raise = 0,
                    Names = new string[4] { string.Empty, string.Empty, string.Empty, string.Empty },
                    State = 0
                };
            }
        }
            

        public void LoadXml(XmlElement elem)
        {
            int prev = 0, cur = 0, ind = 0;
            // Each element holds "allow;raise;name". "1;0;Door" sets the Allow bit for the current
            // slot, leaves its Raise bit, and stores "Door".
            foreach (XmlElement node in elem.SelectNodes("sensor"))
            {
                string s = node.InnerText;
                prev = 0;
                cur = s.IndexOf(';', prev);
                // Text with fewer than two semicolons doesn't advance the slot, so the next
                // element fills the same one.
                if (cur != -1)
                {
                    if (Byte.TryParse(s.Substring(prev, cur - prev), out byte val1))
                    {
                        // Bits are only ORed in and never cleared, and only bit 0 of each number
                        // counts: "3" acts as 1.
                        Allow |= (byte)((val1 & 1) << ind);
                    }
                    prev = cur + 1;
                    cur = s.IndexOf(';', prev);
                    if (cur != -1)
                    {
                        if (Byte.TryParse(s.Substring(prev, cur - prev), out byte val2))
                        {
                            Raise |= (byte)((val2 & 1) << ind);
                        }

                        prev = cur + 1;

                        // The name is everything after the second ';', so it may contain
                        // semicolons.
                        Names[ind] = s.Substring(prev);

                        if (ind < 4)
                            ind++;
                    }
                }
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            // Writes four elements in the same format LoadXml reads.
            for (int i = 0; i < 4; i++)
            {
                writer.WriteStartElement("sensor");
                writer.WriteString((Allow >> i & 1).ToString() + ';');
                writer.WriteString((Raise >> i & 1).ToString() + ';');
                writer.WriteString(Names[i]);
                writer.WriteEndElement();
            }
        }
    }

    /// <summary>
    /// Five bytes, stored as ';'-separated two-digit hex in the order En;Ap;Bp;Cp;Fp.
    /// </summary>
    public struct PhaseCfg
    {
        public byte En;
        public byte Ap;
        public byte Bp;
        public byte Cp;
        public byte Fp;

        public static PhaseCfg Default
        {
            get
            {
                return new PhaseCfg() { En = 0, Ap = 0, Bp = 0, Cp = 0, Fp = 0 };
            }
        }

        public void LoadXml(string value)
        {
            int ind = 0;
            // The position advances for every piece, parsed or not. "1F;;0A" sets En to 0x1F,
            // keeps Ap and sets Bp to 0x0A.
            foreach (string v in value.Split(';'))
            {
                // HexNumber parsing accepts bare hex digits without a "0x" prefix.
                if (Byte.TryParse(v, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out Byte val))
                {
                    if (ind == 0)
                        En = val;
                    else if (ind == 1)
                        Ap = val;
                    else if (ind == 2)
                        Bp = val;
                    else if (ind == 3)
                        Cp = val;
                    else if (ind == 4)
                        Fp = val;
                    else
                        break;
                }
                if (ind < 4)
                    ind++;
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteString(En.ToString("X2") + ';');
            writer.WriteString(Ap.ToString("X2") + ';');
            writer.WriteString(Bp.ToString("X2") + ';');
            writer.WriteString(Cp.ToString("X2") + ';');
            writer.WriteString(Fp.ToString("X2"));
        }
    }

    /// <summary>
    /// Default leaves all four values NaN, the same NaN that ControlFrame's threshold properties
    /// map to 0xFF.
    /// </summary>
    public struct TUSupCfg
    {
        public float Tmin;
        public float Tmax;
        public float Umin;
        public float Umax;

        public static TUSupCfg Default
        {
            get
            {
                return new TUSupCfg()
                {
                    Tmin = float.NaN,
                    Tmax = float.NaN,
                    Umin = float.NaN,
                    Umax = float.NaN
                };
            }
        }

        public void LoadXml(string value)
        {
            int ind = 0;
            foreach (string v in value.Split(';'))
            {
                // float.TryParse and ToString both use the current culture, so text written by
                // WriteXml parses back under the same culture. A piece that fails keeps the old
                // value but still advances the position.
                if (float.TryParse(v, out float val))
                {
                    if (ind == 0)
                        Tmin = val;
                    else if (ind == 1)
                        Tmax = val;
                    else if (ind == 2)
                        Umin = val;
                    else if (ind == 3)
                        Umax = val;
                    else
                        break;
                }
                if (ind < 4)
                    ind++;
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteString(Tmin.ToString() + ';');
            writer.WriteString(Tmax.ToString() + ';');
            writer.WriteString(Umin.ToString() + ';');
            writer.WriteString(Umax.ToString());
        }
    }
}

using System;
using System.Net.Sockets;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace bridelio.Views.TreeNodes
{
    /// <summary>
    /// класс для отдельного фрейма
    /// </summary>
    public class Frame
    {
        public readonly byte Fid;
        public readonly byte[] Data;

        public Frame(byte fid, byte[] data)
        {
            this.Fid = fid;
            this.Data = data;
        }
    }
    /// <summary>
    /// Разбиение потока байт на пакеты
    /// </summary>
    class XFrameParser
    {
        /// <summary>
        /// состояния парсера
        /// </summary>
        private enum ParseState
        {
            STATE_DELIM = 0,
            STATE_LENGTH = 1,
            STATE_FRAME = 2,
            STATE_CHECKSUM = 3
        }
        /// <summary>
        /// текущее состояние парсера
        /// </summary>
        private ParseState mParseState;
        /// <summary>
        /// буфер для ответного пакета
        /// </summary>
        private readonly byte[] mPack;
        /// <summary>
        /// позиция записи в пакет
        /// </summary>
        private int mPosition;
        /// <summary>
        /// длина данных пакета
        /// </summary>
        private int mLength;
        /// <summary>
        /// включено ли экранирование байт 0x7E и 0x7D
        /// </summary>
        private static bool EscEnabled;
        /// <summary>
        /// предыдущий байт был символом экранирования
        /// </summary>
        private bool mEsc;
        /// <summary>
        /// контрольная сумма пакета (вычитаются байты пакета)
        /// </summary>
        private byte mChecksum = 0xff;
        /// <summary>
        /// массив для ответа
        /// </summary>
        private List<Frame> mParsed = new List<Frame>();

        /// <summary>
        /// конструктор
        /// </summary>
        public XFrameParser(int frameSize)
        {
            this.mPack = new byte[frameSize];
        }
        /// <summary>
        /// Разбор очередной порции принятых байт
        /// </summary>
        /// <param name="bytes">Массив байт, заполненный ReceiveCallback</param>
        /// <returns>Массив распарсеных пакетов. Не никогда null.</returns>
        /// <param name="count">Количество байт</param>
        public List<Frame> Write(byte[] bytes, int count)
        {
            // The same list object is returned on every call and emptied here, so callers must
            // copy its contents before calling again.
            mParsed.Clear();
            for (int i = 0; i < count; i++)
            {
                byte currentByte = bytes[i];
                // The escape flag is static and never set in this file, so escaping stays off. In
                // that case a 0x7E byte inside the data is stored as ordinary data and does not
                // restart the frame.
                if (EscEnabled)
                {
                    if (currentByte == 0x7E)
                    {
                        mEsc = false;
                        mParseState = ParseState.STATE_DELIM;
                    }
                    else if (mEsc)
                    {
                        mEsc = false;
                        if (currentByte != 0x7D)
                            currentByte = (byte)(0x20 ^ currentByte);
                        else
                            mParseState = ParseState.STATE_DELIM;
                    }
                    else if (currentByte == 0x7D)
                    {
                        mEsc = true;
                        continue;
                    }
                }
                switch (mParseState)
                {
                    case ParseState.STATE_DELIM:
                        if (currentByte == 0x7E)
                        {
                            mPosition = 0;
                            mChecksum = 0xff;
                            mPack[mPosition++] = currentByte;
                            mParseState = ParseState.STATE_LENGTH;
                        }
                        break;
                    case ParseState.STATE_LENGTH:
                        mPack[mPosition++] = currentByte;
                        if (mPosition == 3)
                        {
                            mLength = mPack[1] & 0xff;
                            mLength = mLength << 8;
                            mLength += mPack[2] & 0xff;
                            // The buffer must hold 4 header bytes plus the length, which includes
                            // the fid byte. For a size of 1024, lengths 1 to 1020 are accepted.
                            if ((mLength < 1) || (mLength > this.mPack.Length - 4))
                            {
                                mParseState = ParseState.STATE_DELIM;
                            }
                            else
                            {
                                mParseState = ParseState.STATE_FRAME;
                            }
                        }
                        break;
                    case ParseState.STATE_FRAME:
                        mPack[mPosition++] = currentByte;
                        // The checksum starts at 0xff, and the fid and data bytes are subtracted
                        // with byte wraparound. For example, fid 0x10 with data {0x01} gives 0xff
                        // - 0x10 - 0x01 = 0xee.
                        mChecksum -= currentByte;
                        if (mPosition >= (mLength + 3))
                        {
                            mParseState = ParseState.STATE_CHECKSUM;
                        }
                        break;
                    case ParseState.STATE_CHECKSUM:
                        mPack[(mPosition++)] = currentByte;
                        byte[] arrayData;
                        if (currentByte == mChecksum)
                        {
                            // The data takes mPosition minus 5 bytes: the header (delimiter, two
                            // length bytes and fid) and the checksum are left out.
                            arrayData = new byte[mPosition - 5];
                            Array.Copy(mPack, 4, arrayData, 0, arrayData.Length);
                            mParsed.Add(new Frame(mPack[3], arrayData));
                        }
                        else
                        {
                            mParseState = ParseState.STATE_DELIM;
                        }
                        mParseState = ParseState.STATE_DELIM;
                        break;
                    default:
                        break;

                }
                
            }

            return mParsed;
        }

        public void Reset()
        {
            mParseState = ParseState.STATE_DELIM;
            mPosition = 0;
            mChecksum = 0xff;
            mLength = 0;
        }

         /// <summary>
        /// build packet with checksum
        /// </summary>
        /// <param name="frame">Кадр для отправки.</param>
        /// <returns>Массив байт</returns>
        public static byte[] BuildFrame(Frame frame)
        {
            using (MemoryStream outputStream = new MemoryStream(128))
            {
                BinaryWriter writer = new BinaryWriter(outputStream);
                // The length counts the fid plus the data, so null data gives length 1.
                ushort length = (ushort)(1 + (frame.Data == null ? 0 : frame.Data.Length));
                byte checksum = (byte)(0xff - frame.Fid);
                writer.Write((byte)0x7e);
                WriteEscaped((byte)(length >> 8), writer);
                WriteEscaped((byte)(length & 0xff), writer);
                WriteEscaped(frame.Fid, writer);
                if (frame.Data != null)
                {
                    foreach (byte b in frame.Data)
                    {
                        WriteEscaped(b, writer);
                        checksum -= b;
                    }
                }
                WriteEscaped(checksum, writer);
                writer.Close();
                return outputStream.ToArray();
            }
        }

        /// <summary>
        /// запись байта с экранированием 0x7E и 0x7D
        /// </summary>
        private static void WriteEscaped(byte b, BinaryWriter writer)
        {
            if (EscEnabled)
            {
                if (b == 0x7E || b == 0x7D)
                {
                    writer.Write((byte)0x7D);
                    writer.Write((byte)(b ^ 0x20));
                    return;
                }
            }
            writer.Write(b);
        }
    }

    class XFrameFrameFilter : XFrameFilter
    {
        /// <summary>
        /// класс сигнала ожидания
        /// </summary>
        protected AutoResetEvent mFinishedFlag;
        /// <summary>
        /// пакет
        /// </summary>
        protected byte[] mPacket;
        /// <summary>
        /// номер фрейма
        /// </summary>
        protected readonly byte mFrameN;

        /// <summary>
        /// конструктор
        /// </summary>
        /// <param name="frameN">номер фрейма</param>
        public XFrameFrameFilter(byte frameN)
        {
            this.mFrameN = frameN;
            this.mFinishedFlag = new AutoResetEvent(false);
        }

        /// <summary>
        /// обработка полученного пакета
        /// сигнализируем об ответе
        /// </summary>
        /// <param name="packet">пакет</param>
        public void ProcessPacket(byte[] packet)
        {
            // Byte 3 of a packet is the frame id. Five bytes is the smallest frame with an empty
            // payload.
            if ((packet != null) && (packet.Length >= 5) && (packet[3] == this.mFrameN))
            {
                this.mPacket = packet;
                mFinishedFlag.Set();
            }
        }

        /// <summary>
        /// обработка пакета
        /// блокирующая функция
        /// </summary>
        /// <returns>полученный пакет или null</returns>
        public byte[] GetPacket(int timeout = -1)
        {
            // A packet that arrived before this call is returned at once; the packet is taken, so
            // the next call waits for a new one. A timeout returns null.
            //время ожидания
            mFinishedFlag.WaitOne(timeout, false);
            return Interlocked.Exchange(ref this.mPacket, null);
        }
    }
}

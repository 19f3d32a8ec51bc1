/*
 * Represents one controller in the tree: it holds the controller's network, serial-port, position
 * and identity settings, saves and loads them as XML, and polls the controller over TCP. A poll is
 * an asynchronous state machine. DoNetWork starts it when idle, and NextNetState then connects,
 * sends one request framed by XFrameParser.BuildFrame and waits for a reply, with the socket
 * callbacks and a timer moving it from step to step. A reply updates phase, sensor, guard and
 * diagnostic state and may lead to a follow-up request for a schedule or for a firmware upload
 * sent in blocks. The socket, parser, last request and received-frame list are shared by these
 * steps, and ResetNetState returns all of them to idle.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Drawing;

namespace bridelio.Views.TreeNodes
{
    public class MclTreeNode : XTreeNode
    {
        #region Поля - параметры контроллера
        public ConEthCfg ConMclEth;     //параметры ethernet контроллера
        public ConEthCfg ConSoft;       //параметры контроллера в программе мониторинга
        public double Latitude;         //Широта
        public double Longitude;        //Долгота
        public ConComCfg ConMclCom;     //параметры com контроллера
        public string Embodiment;       //Тип-исполнение
        public UInt16 SerialNumber;     //Заводской номер
        public UInt16 HardVersion;      //Версия hard
        #endregion

        #region Поля - Состояние сети
        private enum NetState
        {
            none,       //Нет подключения
            connect,    //Процесс подключения
            sendReq,    //Отправка запроса
            recvRes     //Ожидание ответа
        }
        private enum TimerWorkId
        {
            DoNetWork,      //Повторный запуск сетевой работы
            ResetNetState   //Таймаут ожидания ответа
        }
        /// <summary>
        /// Advanced from the caller's thread, from socket callbacks and from timer callbacks. Any
        /// value other than none means an exchange is in progress and further DoNetWork calls are
        /// ignored.
        /// </summary>
        private NetState mNetState = NetState.none;
        private Socket mSocket = null;
        /// <summary>
        /// Response timeout. It is created stopped, armed for 30 s when the request has been sent,
        /// and its tick counts a link error and resets the exchange.
        /// </summary>
        private System.Threading.Timer mTimer = null;
        private System.Threading.Timer mDoWorkTimer = null;
        #endregion//Поля - Состояние сети

        #region Поля - для приёма кадров
        /// <summary>
        /// Receive buffer for one read. The parser below accepts frames of up to 1024 bytes in
        /// total, which limits the frame payload length to 1020.
        /// </summary>
        private byte[] mRecvBuf = new byte[2048];
        private XFrameParser mFrameParser = new XFrameParser(1024);
        /// <summary>
        /// Last request sent. ProcessReceivedFrames checks its Fid to decide whether a reply may
        /// lead to a schedule or firmware follow-up.
        /// </summary>
        private Frame mFrameReq = null;
        /// <summary>
        /// Frames parsed by ReceiveCallback wait here until ProcessReceivedFrames takes the first
        /// one and clears the list.
        /// </summary>
        private List<Frame> mFrameRes = new List<Frame>();
        #endregion

        #region Диагностика
        public struct DiagnosticState
        {
            public int MustPhaseState;      //Какие фазы должны быть включены. -1-не известно
            public SensorState[] SState;    //Датчики состояния. 0-Охрана
            public ControlFrame CFrame;     //Посылка ответа от контроллера
        }
        /// <summary>
        /// Four sensor slots. MustPhaseState starts at -1 until a remote-control request has been
        /// sent.
        /// </summary>
        private DiagnosticState mDiagState = new DiagnosticState() { MustPhaseState = -1, SState = new SensorState[4] };

        /// <summary>
        /// Returns a copy of the struct, but the SState array inside it is the same array object,
        /// so element changes made through it are seen by this node.
        /// </summary>
        public DiagnosticState DiagState
        {
            get { return mDiagState; }
        }

        private DiagnosticForm mDiagForm = null;
        #endregion

        #region Обновление ПО
        /// <summary>
        /// Firmware file being uploaded. It is positioned past its 12-byte header and closed by
        /// ResetNetState.
        /// </summary>
        FileStream fwUpdateStream;
        long fwLength = 0;
        /// <summary>
        /// Bytes still to send. It is set to -1 while no file is open, so neither the continue nor
        /// the complete branch runs.
        /// </summary>
        long fwRemainingLength = 0;
        long fwLastBlockSize = 0;       //последний блок данных, отправленных на обновление
        #endregion

        #region Поля - режим управления
        /// <summary>
        /// Taken only from the controller's reply in ProcessControlFrame. It is 1 when bit 0 is the
        /// lowest set bit of MngState.
        /// </summary>
        private int mManualMode;        //Ручной режим
        /// <summary>
        /// Set by the ManualMode setter, consumed and cleared by the ControlFrame getter, and
        /// dropped by ResetNetState.
        /// </summary>
        private bool mManualReq;        //Запрос на смену режима
        #endregion

        public GroupTreeNode Group
        {
            get
            {
                return Parent as GroupTreeNode;
            }
        }

        public MclTreeNode()
        {
            ConMclEth = ConEthCfg.Default;
            ConSoft = ConEthCfg.Default;
            Latitude = 55.450599670410156;
            Longitude = 37.370399475097656;
            ConMclCom = ConComCfg.Default;
            Embodiment = "MC/0000/000/000";
            SerialNumber = 0;
            HardVersion = 0;
            // Due time and period are both infinite, so the timer stays idle until NextNetState
            // arms it in the sendReq step.
            mTimer = new System.Threading.Timer(mTimer_Tick, TimerWorkId.ResetNetState, Timeout.Infinite, Timeout.Infinite);
        }

        /// <summary>
        /// Serves both timers. The state object passed at creation selects whether polling restarts
        /// or the pending exchange times out.
        /// </summary>
        public void mTimer_Tick(object stateInfo)
        {
            TimerWorkId ticker = (TimerWorkId)stateInfo;
            switch (ticker)
            {
                case TimerWorkId.DoNetWork:
                    this.DoNetWork();
                    break;
                case TimerWorkId.ResetNetState:
                    // A count of -1 is treated as 0 before adding one. For example, -1 becomes 1
                    // and 2 becomes 3.
                    this.ResetLinkErrors(this.LinkErrors + (LinkErrors == -1 ? 1 : 0) + 1);
                    this.ResetNetState();
                    break;
            }
        }

        /// <summary>
        /// Does nothing unless the parent is a GroupTreeNode.
        /// </summary>
        public void InitFromGroup()
        {
            if (Parent != null && Parent is GroupTreeNode)
            {
                GroupTreeNode group = (GroupTreeNode)Parent;
                int en = group.InPhase.En;
                for (int i = 0; i < 4; i++)
                {
                    // Bit i of the group's InPhase.En marks phase i as used. A used phase starts in
                    // state 3, which makes PhaseState return -1 until a reply from the controller
                    // sets its real state.
                    this.SetPhaseState(i, (en & (1 << i)) != 0 ? 3 : 0);
                }
            }
        }

        #region Логика
        public override int ManualMode
        {
            get
            {
                return this.mManualMode;
            }

            set
            {
                // Value 2 is ignored.
                if (value == 2)
                {
                    return;
                }
                // Setting does not change mManualMode. It only requests the switch, and the value
                // changes when the controller's reply reports the new MngState.
                if (value != ManualMode)
                {
                    mManualReq = true;
                    DoNetWork();
                }
            }
        }

        protected override void SetGuardState(int value)
        {
            // Unchanged values and values outside -1..1 are ignored. A guard state of 1 paints the
            // Guard column with back state 2.
            if (GuardState == value || value < -1 || value > 1)
                return;

            SetBackState(Column.Guard, value == 1 ? 2 : 0);
            base.SetGuardState(value);
        }

        public override string GuardStateText
        {
            get
            {
                if (GuardState == -1)
                    return string.Empty;

                return mDiagState.SState[0].ToString();
            }
        }
        #endregion

        #region Методы работы с сетью

        #region byte[] GetControlFrame()
        private ControlFrame ControlFrame
        {
            get
            {
                // Reading this property has a side effect: it clears mManualReq, so a pending mode
                // request goes out in only one control frame. For example, with mManualMode 0 and
                // a pending request, MngState is 0 ^ 1 = 1.
                var ret = ((GroupTreeNode)Parent).ControlFrame; //получаем посылку от группы
                ret.MngState = (byte)(mManualReq ? mManualMode ^ 1 : 0);    //состояние перешло в manual, когда модели разрешено перейти в manual
                mManualReq = false;
                ret.SerialNumber = SerialNumber;
                ret.Embodiment = Embodiment;
                ret.HardVersion = HardVersion;
                ret.ComCon = ConMclCom;
                ret.EthCon = ConMclEth;
                ret.Latitude = Latitude;
                ret.Longitude = Longitude;
                ret.MclText = Text;

                return ret;
            }
        }

        private Frame GetControlFrame()
        {
            if (Parent == null && Parent as GroupTreeNode == null)
                return null;

            // The payload is the serialized group frame with this controller's settings applied by
            // the ControlFrame getter.
            return new Frame((byte)Fid.ControlFrame, ControlFrame.Bytes);
        }
        #endregion

        #region Прогресс обновления прошивки
        /// <summary>
        /// Прогресс обновления прошивки от 0 до 100. 0 - обновление не идёт
        /// </summary>
        public int UploadProgress
        {
            get
            {
                if (ControlMode != 4)
                    return 0;
                // This assumes fwLength is non-zero while ControlMode is 4. For example, fwLength
                // 1000 with fwRemainingLength 250 gives 75.
                return (int)(((fwLength - fwRemainingLength) * 100) / fwLength);
            }
        }
        #endregion

        #region byte[] GetRemoteControlFrame()
        /// <summary>
        /// Bit i is set when phase i is in state 2. For example, states {2,1,0,2} give 0b1001 = 9.
        /// Any phase in state 3 makes the whole value -1.
        /// </summary>
        private int PhaseState
        {
            get
            {
                int result = 0;
                for (int i = 0; i < 4; i++)
                {
                    int phaseState = GetPhaseState(i);
                    if (phaseState == 3)
                        return -1;
                    result |= ((phaseState > 1 ? 1 : 0) << i);
                }

                return result;
            }
        }
        #endregion

        #region Диагностика

        public override string DiagnosticText
        {
            get
            {
                // Any non-zero value, including -1, shows "?".
                int diag = Diagnostic;
                return diag != 0 ? "?" : "OK";
            }
        }

        #endregion

        #region Основная функция
        private Frame GetRemoteControlFrame()
        {
            // When a phase state is unknown, null is returned, and the connect step then ends the
            // exchange without sending.
            int phState = PhaseState;
            if (phState == -1)
                return null;

            RemoteControlFrame frm = new RemoteControlFrame();
            frm.OutState = (byte)phState;
            return new Frame((byte)Fid.RemoteControlFrame, frm.Bytes);
        }

        /// <summary>
        /// Основная функция, когда внешний триггер просит выполнить
        /// сетевые операции с этим узлом
        /// </summary>
        public override void DoNetWork()
        {
            // Calls made while an exchange is running are dropped, not queued.
            if (mNetState == NetState.none)
                NextNetState();
        }
        #endregion //Основная функция

        #region Окно диагностики

        public void ShowDiagnostic()
        {
            // -1 means no reply has yet set the diagnostic value.
            if (Diagnostic == -1)
            {
                MessageBox.Show("Сосотояние неизвестно");
                return;
            }
            // One form per node is reused. Its FormClosed handler clears the field so that the
            // next call builds a new form.
            if (mDiagForm == null)
            {
                mDiagForm = new DiagnosticForm(this);
                mDiagForm.FormClosed += mDiagForm_FormClosed;
            }
            mDiagForm.UpdateInfo();
            mDiagForm.Show();
        }

        private void mDiagForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            mDiagForm = null;
        }
        #endregion //Окно диагностики
        #region Обработка принятой посылки

        private void ProcessControlFrame(ControlFrame frame)
        {
            // The parent is used below without a null check, so this method relies on the node
            // sitting under a group.
            GroupTreeNode grp = Parent as GroupTreeNode;
            //режим упраления
            int controlMode = -1;
            for (int i = 0; i < 4; i++)
            {
                //первый установленный бит
                if (((frame.MngState >> i) & 1) != 0)
                {
                    controlMode = i;
                    break;
                }
            }
            SetControlMode(controlMode);
            mManualMode = controlMode == 0 ? 1 : 0;
            //Ошибки контроля состояний датчиков
            for (int i = 0; i < 4; i++)
            {
                // Only sensors whose bit is set in the group's InSensor.Allow are updated. The other
                // sensors keep their previous state.
                if (((grp.InSensor.Allow >> i) & 1) != 0)
                {
                    mDiagState.SState[i].State = (((frame.Sensor0to1 | frame.Sensor1to0) >> i) & 1) == 1;
                    mDiagState.SState[i].State = ((frame.SensorState >> i) & 1) == ((grp.InSensor.Raise >> i) & 1);
                    if (i == 0)
                        this.SetGuardState(mDiagState.SState[i].State ? 1 : 0);
                }
            }

            // One expected-input mask per phase.
            byte[] inConformity = { frame.InConformityA, frame.InConformityB, frame.InConformityC, frame.InConformityF };
            for (int i = 0; i < 4; i++)
            {
                int phaseState = 0;
                // Phases not enabled in InPhase.En are reported as 0. Their back color is left as it
                // was.
                if (((grp.InPhase.En & (1 << i))) != 0)
                {
                    // 2 means the output bit for the phase is on, and 1 means it is off.
                    phaseState = ((frame.OutState & (1 << i)) != 0 ? 2 : 1);
                    // Back state 2 when any bit of the mask is missing from InState. For example,
                    // mask 0x05 with InState 0x04 gives 2.
                    this.SetBackState((Column)i, (frame.InState & inConformity[i]) != inConformity[i] ? 2 : 0);
                }
                this.SetPhaseState(i, phaseState);
            }
            mDiagState.CFrame = frame;
            // Runs after CFrame is stored, because the error check reads the node's updated state.
            SetDiagnostic(DiagnosticForm.CheckError(this) ? 1 : 0);
            if (mDiagForm != null)
                mDiagForm.UpdateInfo();
        }
        #endregion

        #region Работа сети

        #region NextNetState

        /// <summary>
        /// Сброс стейт машины - закрытие соединения и очистка принятых данных
        /// </summary>
        private void ResetNetState()
        {
            // The response timeout is stopped first. The socket is then closed, and mSocket is
            // cleared in the finally block even when Disconnect or Close throws.
            mTimer.Change(Timeout.Infinite, Timeout.Infinite);
            try
            {
                if (mSocket != null)
                {
                    if (mSocket.Connected)
                        mSocket.Disconnect(false);
                    mSocket.Close();
                }
            }
            finally
            {
                mSocket = null;
            }
            mNetState = NetState.none;
            // -1 is the idle icon. Steps 0, 1 and 2 mark connecting, sending and waiting.
            SetStateIcon(-1);
            mManualReq = false;
            mFrameParser.Reset();
            mFrameReq = null;
            mFrameRes.Clear();
            // The firmware file of a finished or broken update is closed.
            if (fwUpdateStream != null)
                fwUpdateStream.Close();
            fwUpdateStream = null;
        }

        private void ResetLinkErrors(int count)
        {
            // Red (2) from NoLinkR errors, yellow (1) from NoLinkY. For example, with NoLinkY 3
            // and NoLinkR 5, a count of 4 gives 1.
            if (count >= AppModel.Instance.NoLinkR)
                this.SetBackState(Column.Link, 2);
            else if (count >= AppModel.Instance.NoLinkY)
                this.SetBackState(Column.Link, 1);
            else
                this.SetBackState(Column.Link, 0);
            this.SetLinkErrors(count);
        }

        /// <summary>
        /// Seq Diagram state M-none  C-connect scR-sendReq rR-recvRes 
        /// </summary>
        private void NextNetState()
        {
            // Cycle: none starts BeginConnect, and ConnectCallback re-enters in connect to build
            // and send the request. SendCallback re-enters in sendReq to arm the timeout and start
            // reading, and ReceiveCallback re-enters in recvRes once a frame is parsed.
            switch (mNetState)
            {
                case NetState.none:
                    {
                        // The address bytes come from ConSoft.Ip in the order BitConverter gives
                        // on this machine.
                        IPAddress ip = new IPAddress(BitConverter.GetBytes(ConSoft.Ip));
                        IPEndPoint ep = new IPEndPoint(ip, ConSoft.Port);
                        mSocket = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        // The state is set before BeginConnect, because ConnectCallback can run
                        // before BeginConnect returns.
                        mNetState = NetState.connect;
                        SetStateIcon(0);
                        mSocket.BeginConnect(ep, ConnectCallback, this);
                    }
                    break;
                case NetState.connect:
                    {
                        Frame frame;
                        // In manual mode with no pending mode change only the phase outputs are
                        // sent. Otherwise the full control frame is sent, and that frame carries
                        // the mode request.
                        if (ManualMode == 1 && !mManualReq)
                            frame = GetRemoteControlFrame();
                        else
                            frame = GetControlFrame();
                        if (frame == null)
                        {
                            this.ResetNetState();
                            break;
                        }
                        // Records which phase outputs were commanded, so diagnostics can compare
                        // them with the reply. The value is -1 for a full control frame.
                        mDiagState.MustPhaseState = frame.Fid == (byte)Fid.RemoteControlFrame ? PhaseState : -1;
                        mFrameReq = frame;
                        // The state and its icon are set before Send, because SendCallback can run
                        // and advance the state machine before Send returns.
                        mNetState = NetState.sendReq;
                        SetStateIcon(1);
                        Send(XFrameParser.BuildFrame(mFrameReq));
                    }
                    break;
                case NetState.sendReq:
                    mNetState = NetState.recvRes;
                    SetStateIcon(2);
                    // Each time a request is sent, the 30 s timeout is re-armed, including after
                    // follow-up requests.
                    mTimer.Change(30000, Timeout.Infinite);
                    Receive();
                    break;
                case NetState.recvRes:
                    // When a follow-up request is sent, false is returned and the state is already
                    // sendReq, so SendCallback continues the cycle. When false is returned and
                    // nothing was sent, the exchange ends only through the timeout.
                    if (ProcessReceivedFrames())
                    {
                        // A completed exchange clears the link error count back to 0.
                        this.ResetLinkErrors(0);
                        this.ResetNetState();
                    }
                    break;
            }
        }

        private bool ProcessReceivedFrames()
        {
            bool nextWork = false;
            // Only the first parsed frame is handled. Any other frames from the same read are
            // thrown away here, before a follow-up is sent, so that its reply is not cleared.
            Frame frame = mFrameRes[0];
            mFrameRes.Clear();
            if (frame.Fid == (byte)Fid.ControlFrame)
            {
                ControlFrame contr = new ControlFrame();
                contr.Bytes = frame.Data;
                ProcessControlFrame(contr);
                Frame resp = null;
                // Follow-ups are only sent in answer to a control or remote-control request. The
                // reply to any other request ends the exchange.
                if (mFrameReq.Fid == (byte)Fid.ControlFrame || mFrameReq.Fid == (byte)Fid.RemoteControlFrame)
                {
                    GroupTreeNode grp = Parent as GroupTreeNode;
                    // A schedule mismatch is handled before a firmware mismatch, so a firmware
                    // update starts only after the schedules agree.
                    if (grp.SheduleName.Length != 0 && contr.SheduleName != grp.SheduleName)//Отправка расписания
                    {
                        resp = grp.GetSheduleFrame();

                    }
                    else if (grp.FwVers != 0 && contr.FirmwareVersion != grp.FwVers)//Отправка прошивки
                    {
                        // Asks the controller to accept an upload. The reply UpFwAck starts the
                        // data transfer below.
                        resp = new Frame((byte)Fid.UpFwReq, null);
                    }
                    if (resp != null)
                    {
                        mFrameReq = resp;
                        // Setting sendReq before Send lets SendCallback move to recvRes with a
                        // fresh read and timeout.
                        mNetState = NetState.sendReq;
                        Send(XFrameParser.BuildFrame(mFrameReq));
                    }
                    else
                    {
                        nextWork = true;
                    }
                }
                else
                {
                    nextWork = true;
                }
            }
            else if (frame.Fid == (byte)Fid.UpFwAck || frame.Fid == (byte)Fid.UpFwDataAck)
            {//Обновление ПО
                if (frame.Fid == (byte)Fid.UpFwAck)
                {
                    // Stays at -1 when no file is found, so neither branch below runs and false is
                    // returned.
                    fwRemainingLength = -1;
                    ACLView.DbgForm.PutText("upFwAck received", Color.Black);
                    var filePath = AppModel.GetFwFileName(Group.FwVers);
                    ACLView.DbgForm.PutText(string.Format("Fw filename ({0}): {1}", Group.FwVers, filePath ?? "none"), Color.Black);
                    if (filePath != null)
                    {
                        // The first 12 bytes of the file are skipped. For example, a 1036-byte
                        // file leaves 1024 bytes, sent as blocks of 448, 448 and 128.
                        fwLength = fwRemainingLength = new FileInfo(filePath).Length - 12;
                        fwUpdateStream = File.OpenRead(filePath);
                        fwUpdateStream.Seek(12, SeekOrigin.Begin);
                    }
                }
                else
                {
                    // Each data ack subtracts the block just sent. Tracing 1024: 576, then 128,
                    // then 0, which completes the upload.
                    fwRemainingLength -= fwLastBlockSize;
                    ACLView.DbgForm.PutText(string.Format("UpFwDataAck received. {0} bytes lost", fwRemainingLength), Color.Black);
                    InvalidateColumn(Column.Mode);
                }
                if (fwRemainingLength > 0)
                {//следующая посылка на обновление
                    ACLView.DbgForm.PutText("UpFw next", Color.Black);
                    UpFwDataFrame upFwData = new UpFwDataFrame();
                    if (NextFwUpdateFrame(ref upFwData))
                    {
                        if (frame.Fid == (byte)Fid.UpFwAck)
                        {
                            // Sign 1 marks the first data block. NextFwUpdateFrame sets 0 for
                            // every block, and this line overrides it only after UpFwAck. Control
                            // mode 4 makes UploadProgress report progress.
                            upFwData.Sign = 1;
                            this.SetControlMode(4);
                        }

                        mFrameReq = new Frame((byte)Fid.UpFwData, upFwData.Bytes);
                        mNetState = NetState.sendReq;
                        Send(XFrameParser.BuildFrame(mFrameReq));
                    }
                    else
                        nextWork = true;
                }
                else if (fwRemainingLength == 0)
                {
                    ACLView.DbgForm.PutText("UpFw complete", Color.Black);
                    // After a finished update, a separate one-shot timer restarts polling after 8
                    // s. It is kept in a field so that it is not collected before it fires.
                    if (mDoWorkTimer != null)
                        mDoWorkTimer.Dispose();
                    mDoWorkTimer = new System.Threading.Timer(mTimer_Tick, TimerWorkId.DoNetWork, 8000, 0);
                    nextWork = true;
                }
            }

            return nextWork;
        }

        /// <summary>
        /// Таймер для повторного запуска
        /// </summary>
        public void mDoWorkTimer_Tick(object stateInfo)
        {
            DoNetWork();
        }
        #endregion //NextNetState

        #region Работа над обновлением прошивки

        /// <summary>
        /// Fills the next block from the open firmware file and returns false when there is no file
        /// or no more data.
        /// </summary>
        private bool NextFwUpdateFrame(ref UpFwDataFrame upFwData)
        {
            if (fwUpdateStream == null)
                return false;
            upFwData.Sign = 0;
            // Block size sent in each UpFwData frame.
            const int bufSize = 448;
            byte[] data = new byte[bufSize];
            int bytesRead = -1;
            try
            {
                bytesRead = fwUpdateStream.Read(data, 0, data.Length);
            }
            catch (Exception)
            {
                
            }
            // A failed read leaves bytesRead at -1, which ends the update the same way as end of
            // file.
            if (bytesRead != bufSize)
            {
                // A read of 0 bytes at end of file also stops here. A short last block is copied
                // into an array of exactly its length.
                if (bytesRead <= 0)
                    return false;
                byte[] tmp = new byte[bytesRead];
                Array.Copy(data, tmp, bytesRead);
                data = tmp;
            }
            fwLastBlockSize = data.Length;
            // RemainingSize is the count of bytes still to send, including this block.
            upFwData.RemainingSize = (int)fwRemainingLength;//Передаём размер передаваемых данных
            upFwData.Data = data;
            return true;
        }


        #endregion // Работа над обновлением прошивки

        #region Асинхронные функции работы с сетью
        /// <summary>
        /// Static so that it can be passed as a delegate. The node comes back as the AsyncState
        /// given to BeginConnect.
        /// </summary>
        private static void ConnectCallback(IAsyncResult ar)
        {
            MclTreeNode that = ar.AsyncState as MclTreeNode;
            try
            {
                that.mSocket.EndConnect(ar);
                that.NextNetState();
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp.ToString());
                // A failed connect counts as a link error, using the same -1 rule as the timeout,
                // and returns the node to idle.
                that.ResetLinkErrors(that.LinkErrors + (that.LinkErrors == -1 ? 1 : 0) + 1);
                that.ResetNetState();
            }
        }
        /// <summary>
        /// Exceptions from BeginSend are not caught here and reach the caller.
        /// </summary>
        private void Send(byte[] data)
        {
            mSocket.BeginSend(data, 0, data.Length, SocketFlags.None, SendCallback, this);
        }
        /// <summary>
        /// A failure to start the read is only logged. The armed 30 s timeout then ends the
        /// exchange.
        /// </summary>
        private void Receive()
        {
            try
            {
                mSocket.BeginReceive(mRecvBuf, 0, mRecvBuf.Length, SocketFlags.None, ReceiveCallback, this);
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp.ToString());
            }
        }
        private static void SendCallback(IAsyncResult ar)
        {
            MclTreeNode that = ar.AsyncState as MclTreeNode;
            try
            {
                that.mSocket.EndSend(ar);
                that.NextNetState();
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp.ToString());
                // A failed send counts as a link error, following the same -1 rule as the
                // timeout, and ends the exchange.
                that.ResetLinkErrors(that.LinkErrors + (that.LinkErrors == -1 ? 1 : 0) + 1);
                that.ResetNetState();
            }
        }
        private static void ReceiveCallback(IAsyncResult ar)
        {
            try
            {
                MclTreeNode that = ar.AsyncState as MclTreeNode;
                int count = that.mSocket.EndReceive(ar);
                // A count of 0 starts no new read and does not advance the state, so the timeout
                // ends the exchange.
                if (count > 0)
                {
                    // The parser keeps its state between reads, so a frame split across reads is
                    // joined. The list it returns is cleared on its next call, so the frames are
                    // copied into mFrameRes.
                    List<Frame> frames = that.mFrameParser.Write(that.mRecvBuf, count);
                    if (frames.Count > 0)
                    {
                        that.mFrameRes.AddRange(frames);
                        that.NextNetState();
                    }
                    else
                    {
                        // No complete frame yet, so the next read is started.
                        that.Receive();
                    }
                }
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp.ToString());
            }
        }
        #endregion
        #endregion
        #endregion

        #region Работа с XML

        /// <summary>
        /// Writes the settings in the layout LoadXml reads: two type-2 connectors (eth, soft),
        /// coordinates, a type-1 com connector, embodiment, serial number and hardware version.
        /// </summary>
        public override void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("mcl");
            writer.WriteAttributeString("name", Text);

            writer.WriteStartElement("connector");
            writer.WriteAttributeString("type", "2");
            writer.WriteAttributeString("target", "eth");
            this.ConMclEth.WriteXml(writer);
            writer.WriteEndElement();

            writer.WriteStartElement("connector");
            writer.WriteAttributeString("type", "2");
            writer.WriteAttributeString("target", "soft");
            this.ConSoft.WriteXml(writer);
            writer.WriteEndElement();

            writer.WriteStartElement("coordinates");
            // Latitude and longitude are joined by ';' with six decimals in invariant culture. The
            // defaults give "55.450600;37.370399".
            writer.WriteString(this.Latitude.ToString("0.000000", CultureInfo.InvariantCulture) + ';');
            writer.WriteString(this.Longitude.ToString("0.000000", CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            writer.WriteStartElement("connector");
            writer.WriteAttributeString("type", "1");
            writer.WriteAttributeString("target", "com");
            this.ConMclCom.WriteXml(writer);
            writer.WriteEndElement();

            writer.WriteStartElement("embodiment");
            writer.WriteString(this.Embodiment);
            writer.WriteEndElement();

            writer.WriteStartElement("serialNumber");
            writer.WriteString(this.SerialNumber.ToString());
            writer.WriteEndElement();

            writer.WriteStartElement("hardVersion");
            writer.WriteString(this.HardVersion.ToString());
            writer.WriteEndElement();

            writer.WriteEndElement();
        }

        public void LoadXml(XmlElement elem)
        {
            this.Text = elem.GetAttribute("name");
            // Children are matched by name. Unknown elements are skipped, and fields without an
            // element keep their current values.
            foreach (XmlElement child in elem.ChildNodes)
            {
                switch (child.Name)
                {
                    case "connector":
                        if ("2".Equals(child.GetAttribute("type")))
                        {
                            if ("eth".Equals(child.GetAttribute("target")))
                                this.ConMclEth.LoadXml(child);
                            else if ("soft".Equals(child.GetAttribute("target")))
                                this.ConSoft.LoadXml(child);
                        }
                        else if ("1".Equals(child.GetAttribute("type")))
                        {
                            if ("com".Equals(child.GetAttribute("target")))
                                this.ConMclCom.LoadXml(child);
                        }
                        break;
                    case "embodiment":
                        // Only the whole pattern is accepted. Non-matching text keeps the previous
                        // value.
                        if (Regex.IsMatch(child.InnerText, @"^MC/\d{4}/\d{3}/\d{3}$"))
                            this.Embodiment = child.InnerText;
                        break;
                    case "coordinates":
                        // A part that does not parse keeps the previous value. Parts after the
                        // second are ignored.
                        string[] data = child.InnerText.Split(';');
                        double val;
                        for (int i = 0; i < data.Length; i++)
                        {
                            if (double.TryParse(data[i], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out val))
                            {
                                if (i == 0)
                                    this.Latitude = val;
                                else if (i == 1)
                                    this.Longitude = val;
                            }
                        }
                        break;
                    case "serialNumber":
                        // Text that does not parse gives 0.
                        if(!UInt16.TryParse(child.InnerText, out this.SerialNumber))
                            this.SerialNumber = 0;
                        // Values with either of the top two bits set are clamped. For example,
                        // 20000 (0x4E20) becomes 0x3fff = 16383.
                        if ((this.SerialNumber & 0xc000)!=0)
                            this.SerialNumber = 0x3fff;
                        break;
                    case "hardVersion":
                        // When parsing fails, TryParse sets HardVersion to 0.
                        UInt16.TryParse(child.InnerText, out this.HardVersion);
                        break;
                }
            }
        }
        #endregion
    }
}

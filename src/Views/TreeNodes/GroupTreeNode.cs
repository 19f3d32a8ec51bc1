/*
 * Represents a group of MclTreeNode children. It holds the group's configuration: two connectors,
 * a mode mask, sensor, phase and TUSup settings, timeouts, firmware version and schedule name. It
 * converts that configuration to and from a ControlFrame, and to and from a "group" XML element
 * that also carries the children. Its displayed phase, mode, link, guard and diagnostic values are
 * aggregates of the children, recomputed by the OnChildChange overrides or all at once by
 * UpdateState. Setting InPhase pushes phase states down to the children while a shared volatile
 * flag switches the phase handler off.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using bridelio.Views.TreeNodes;

namespace bridelio.Views.TreeNodes
{
    public class GroupTreeNode : XTreeNode
    {
        private ConComCfg mConDevice, mConReserve;
        /// <summary>
        /// Only the low four bits are kept; bit 0 controls whether a non-zero manual mode is
        /// allowed to stay.
        /// </summary>
        private byte mModeMask;
        private SensorCfg mInSensor;
        private PhaseCfg mInPhase;
        private TUSupCfg mTUSup;
        private short mTZone; //задержка для зоны поддержания
        private byte mAutoModeTo, mFwUpdateTo;
        private ushort mFwVers;
        private string mSheduleName;
        public ConComCfg ConDevice { get { return mConDevice; } set { mConDevice = value; } }
        public ConComCfg ConReserve { get { return mConReserve; } set { mConReserve = value; } }
        public byte ModeMask
        {
            get { return mModeMask; }
            set
            {
                // Only the low four bits are kept, so 0x1F becomes 0x0F. When bit 0 is clear, a
                // non-zero aggregate ManualMode is pushed back to 0 on every child through the
                // ManualMode setter.
                mModeMask = (byte)(value & 0x0F);
                if ((mModeMask & 1) == 0 && ManualMode != 0)
                    ManualMode = 0;
            }
        }

        public SensorCfg InSensor
        {
            get { return mInSensor; }
            set { mInSensor = value; }
        }
        public PhaseCfg InPhase
        {
            get { return mInPhase; }
            set
            {
                // xor has a bit for each of the four phases whose enable bit changes, and only
                // those phases are rewritten in the children. For example, En going from 0b0011 to
                // 0b0110 gives xor 0b0101, so phase 0 is set to 0 and phase 2 to 3 in every child.
                byte xor = (byte)(mInPhase.En ^ value.En);
                mInPhase = value;
                // Each child SetPhaseState reports back through OnChildChangePhaseState, and the
                // flag drops those reports during the loop. After the flag is restored, the four
                // UpdatePhaseState calls recompute the group's phases once.
                OnChildChangePhaseStateEnabled = false;
                foreach (MclTreeNode node in Nodes)
                    for (int i = 0; i < 4; i++)
                        if ((xor & (1 << i)) != 0)
                            node.SetPhaseState(i, (mInPhase.En & (1 << i)) != 0 ? 3 : 0);
                OnChildChangePhaseStateEnabled = true; for (int i = 0; i < 4; i++) UpdatePhaseState(i);
            }
        }
        public TUSupCfg TUSup
        {
            get { return mTUSup; }
            set { mTUSup = value; }
        }
        public short TZone
        {
            get { return mTZone; }
            set { mTZone = value; }
        }
        public byte AutoModeTo { get => mAutoModeTo; set => mAutoModeTo = value; }
        public byte FwUpdateTo { get => mFwUpdateTo; set => mFwUpdateTo = value; }
        public ushort FwVers { get => mFwVers; set => mFwVers = value; }
        public string FwVersStr
        {
            // The version is stored in hundredths: 123 reads as "1.23". Setting "1.23" gives
            // 1.23f*100, about 122.99999, which Math.Round turns into 123. Text that does not
            // parse, including null, stores 0.
            get => (mFwVers / 100f).ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out float res))
                    mFwVers = (ushort)Math.Round(res * 100);
                else mFwVers = 0;
            }
        }
        public string SheduleName
        {
            get => mSheduleName;
            set
            {
                // A null name is ignored and the previous name is kept. Longer names are cut to
                // their first 10 characters.
                if (value == null) return;
                mSheduleName = value.Length > 10 ? value.Remove(10) : value;
            }
        }

        /*в случае "зависания" подчиненных устройст, события об изменении состояния фаз 
         * так же "зависают", очередь событий переполняется и vars.changeTime становится невалидным.
         * Чтоб этого избежать,  отключаем обработчик событий объекта.*/
        private volatile bool OnChildChangePhaseStateEnabled = true;

        public GroupTreeNode() : base()
        {
            ConDevice = ConComCfg.Default;
            ConReserve = ConComCfg.Default;
            // ModeMask reads ManualMode here. With no children yet that is 0, so nothing is pushed
            // down.
            ModeMask = 1;
            InSensor = SensorCfg.Default;
            // The InPhase setter reads mInPhase.En. PhaseCfg.Default is assigned before any children
            // exist, so no child is touched.
            InPhase = PhaseCfg.Default;
            TUSup = TUSupCfg.Default;
            TZone = 30;
            // 0xFF is also the value LoadXml falls back to when these timeouts do not parse.
            AutoModeTo = 0xFF;
            FwUpdateTo = 0xFF;
            FwVers = 0;
            SheduleName = "";
        }
        public override int ManualMode
        {
            get
            {
                // Returns the single mode shared by the children, 2 when two children differ, and
                // 0 when there are no children. A child with -1 is skipped only while no value has
                // been found yet. For example, 1,1 gives 1; 1,0 gives 2; -1,1 gives 1; 1,-1 gives
                // 2.
                int res = -1;
                foreach (XTreeNode node in Nodes)
                {
                    if (node.ManualMode == res)
                        continue;
                    if (res == -1)
                        res = node.ManualMode;
                    else
                        return 2;
                }
                return res == -1 ? 0 : res;
            }
            set
            {
                // 2 means mixed and is never pushed down. A value equal to the current aggregate
                // is skipped, so the children are not rewritten.
                if (value == 2 || value == ManualMode)
                    return;
                foreach (XTreeNode node in Nodes)
                    node.ManualMode = value;
            }
        }
        public ControlFrame ControlFrame
        {
            get
            {
                ControlFrame res = new ControlFrame();
                // AdminMode is used as a shift count on 8: 0 gives 8, 1 gives 4 and 3 gives 1.
                res.SoftMode = (byte)(8 >> (int)AppModel.Instance.AdminMode);
                res.OutAllow = InPhase.En;
                res.MngAllow = ModeMask;
                res.InConformityA = InPhase.Ap;
                res.InConformityB = InPhase.Bp;
                res.InConformityC = InPhase.Cp;
                res.InConformityF = InPhase.Fp;
                res.SensorAllow = InSensor.Allow;
                res.Tmin = TUSup.Tmin;
                res.Tmax = TUSup.Tmax;
                res.Umin = TUSup.Umin;
                res.Umax = TUSup.Umax;
                res.DevCon = ConDevice;
                res.ResCon = ConReserve;
                res.RemCtlTo = AutoModeTo;
                res.UpFwTo = FwUpdateTo;
                // TimeOff is not kept on the node and is always sent as 0.
                res.TimeOff = 0;
                res.TZone = TZone;
                res.SheduleName = SheduleName;
                return res;
            }
            set
            {
                // ModeMask is applied first, so its bit-0 check on ManualMode runs before InPhase
                // pushes the changed enable bits to the children. Only the Allow field of InSensor
                // is taken from the frame; its other fields keep their current values.
                ModeMask = value.MngAllow;
                InPhase = new PhaseCfg
                {
                    En = value.OutAllow,
                    Ap = value.InConformityA,
                    Bp = value.InConformityB,
                    Cp = value.InConformityC,
                    Fp = value.InConformityF
                };
                SensorCfg sens = InSensor;
                sens.Allow = value.SensorAllow;
                InSensor = sens;
                ConDevice = value.DevCon;
                AutoModeTo = value.RemCtlTo;
                FwUpdateTo = value.UpFwTo;
                TZone = value.TZone;
                // The name passes through the SheduleName setter, so null is ignored and longer
                // names are cut to 10 characters.
                SheduleName = value.SheduleName;
            }
        }
        /// <summary>
        /// Loads the .shd file named by SheduleName, wraps it with that name in a ShdFrame and
        /// returns its bytes in a frame tagged Fid.SheduleFrame. Any exception while reading or
        /// encoding returns null, so callers must check for null.
        /// </summary>
        public Frame GetSheduleFrame()
        {
            Frame res = null;
            try
            {
                // The path is built from the application folder, where LoadXml checks existence.
                string pathStr = Application.StartupPath + @"\shedule\" + SheduleName + ".shd";
                Shedule shd = Shedule.FromFile(pathStr);
                ShdFrame frame = new ShdFrame
                {
                    Name = SheduleName,
                    Shd = shd
                };
                res = new Frame((byte)Fid.SheduleFrame, frame.Bytes);
            }
            catch (Exception) { }
            return res;
        }

        /// <summary>
        /// Recomputes every aggregate from the children's current values in one pass, without
        /// waiting for child change events.
        /// </summary>
        public void UpdateState()
        {
            for (int i = 0; i < 4; i++)
                UpdatePhaseState(i);
            UpdateControlMode();
            UpdateLinkErrors();
            UpdateGuardState();
            UpdateDiagnostic();
        }

        protected override void OnChildChangePhaseState(XTreeNode node, int phase)
        {//Обновляем состояние фазы родителя на основе состояний детей
            // The flag is set while InPhase rewrites the children, so the burst of child events they
            // raise is dropped.
            if (!OnChildChangePhaseStateEnabled)
                return;
            UpdatePhaseState(phase);
        }
        /// <summary>
        /// For an enabled phase, the children's states are OR-ed together, so 2 and 2 give 2 while
        /// 1 and 2 give 3. An all-zero result is shown as 3. The background is 2 when any child has
        /// background 2 in that column. A disabled phase shows 0 for both.
        /// </summary>
        protected void UpdatePhaseState(int pIdx)
        {
            int phaseState = 0, backState = 0;
            if ((mInPhase.En & (1 << pIdx)) != 0)
            {
                int backStateCnt = 0;
                foreach (MclTreeNode node in Nodes)
                {
                    int state = node.GetPhaseState(pIdx);
                    if (state != phaseState)
                        phaseState |= state;
                    if (node.GetBackState((Column)pIdx) == 2)
                        backStateCnt++;
                }
                backState = backStateCnt > 0 ? 2 : 0;
                if (phaseState == 0) //возможно все дети в состоянии Power OFF
                    phaseState = 3;
            }
            else backState = phaseState = 0;
            SetBackState((Column)pIdx, backState);
            SetPhaseState(pIdx, phaseState);
        }
        protected override void OnChildChangeControlMode(XTreeNode node) { UpdateControlMode(); }
        /// <summary>
        /// Children reporting -1 are skipped. If the remaining children agree, their mode is shown
        /// with background 0; otherwise the mode is -1 with background 1. For example, -1,3,3 gives
        /// 3 and 3,4 gives -1. The value -2 only marks the mixed case inside the loop.
        /// </summary>
        protected void UpdateControlMode()
        {
            int commonMode = -1;
            foreach (MclTreeNode node in Nodes)
            {
                int mode = node.ControlMode;
                if (mode == -1 || mode == commonMode)
                    continue;
                if (commonMode == -1)
                    commonMode = mode;
                else
                {
                    commonMode = -2;
                    break;
                }
            }
            SetBackState(Column.Mode, commonMode == -2 ? 1 : 0);
            if (commonMode == -2)
                commonMode = -1;
            SetControlMode(commonMode);
        }

        protected override void OnChildChangeLinkError(XTreeNode node) { UpdateLinkErrors(); }
        /// <summary>
        /// Each child counts in the highest band its error count reaches: at least NoLinkR, at
        /// least NoLinkY, or at least 0. Children at -1 are not counted. The value shown is the
        /// number of children in the worst non-empty band: 0 when all are below the yellow
        /// threshold, -1 when no child has a value. For example, with NoLinkY 3 and NoLinkR 10,
        /// errors 0, 5, 12 give background 2 and value 1.
        /// </summary>
        protected void UpdateLinkErrors()
        {
            int noLinkY = 0, noLinkR = 0, linkErr = 0;
            foreach (MclTreeNode node in Nodes)
            {
                if (node.LinkErrors >= AppModel.Instance.NoLinkR)
                    noLinkR++;
                else if (node.LinkErrors >= AppModel.Instance.NoLinkY)
                    noLinkY++;
                else if (node.LinkErrors >= 0)
                    linkErr++;
            }
            int backState = noLinkR != 0 ? 2 : noLinkY != 0 ? 1 : 0;
            SetBackState(Column.Link, backState);
            int linkErrors = (noLinkR != 0) ? noLinkR : (noLinkY != 0) ? noLinkY : (linkErr != 0 ? 0 : -1);
            SetLinkErrors(linkErrors);
        }

        protected override void SetGuardState(int value)
        {
            // Repeated values and values below -1 are ignored. Otherwise background 2 is set for
            // any positive count before the base stores the value and notifies the parent.
            if (GuardState != value && value >= -1)
            {
                SetBackState(Column.Guard, value > 0 ? 2 : 0);
                base.SetGuardState(value);
            }
        }
        public override string GuardStateText
        {
            get
            {
                // -1 (no value) shows as empty, 0 shows "OK", and any other count shows as its
                // number.
                if (GuardState == -1)
                    return "";
                if (GuardState == 0)
                    return "OK";
                else return GuardState.ToString();
            }
        }
        protected override void OnChildChangeGuardState(XTreeNode node) { UpdateGuardState(); }
        /// <summary>
        /// Counts the children whose guard state is exactly 1, so 1,0,1 gives 2 with background 2.
        /// It calls base.SetGuardState directly, skipping this class's override, and sets the
        /// background here instead.
        /// </summary>
        protected void UpdateGuardState()
        {
            int gSum = 0;
            foreach (MclTreeNode node in Nodes)
                if (node.GuardState == 1) gSum++;
            int backState = gSum > 0 ? 2 : 0;
            SetBackState(Column.Guard, backState);
            base.SetGuardState(gSum);
        }

        protected override void OnChildChangeDiagnostic(XTreeNode node) { UpdateDiagnostic(); }
        /// <summary>
        /// Counts the children whose diagnostic is exactly 1. SetDiagnostic then colours the column
        /// from that count.
        /// </summary>
        protected void UpdateDiagnostic()
        {
            int diagSum = 0;
            foreach (MclTreeNode node in Nodes)
                if (node.Diagnostic == 1) diagSum++;
            SetDiagnostic(diagSum);
        }
        public override string DiagnosticText
        {
            get
            {
                int res = Diagnostic;
                return res == 0 ? "OK" : res.ToString();
            }
        }

        public override void DoNetWork()
        {
            // Network work is done by the children only; the group has none of its own.
            foreach (MclTreeNode node in Nodes)
                node.DoNetWork();
        }
        /// <summary>
        /// Writes the name attribute, both connectors as type "1", the settings under the element
        /// names LoadXml switches on, and then each child's own element. ModeMask is written as two
        /// hex digits, which matches the hex parse in LoadXml.
        /// </summary>
        public override void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("group");
            writer.WriteAttributeString("name", Text);
            //соединение с устройством
            writer.WriteStartElement("connector");
            writer.WriteAttributeString("type", "1");
            writer.WriteAttributeString("target", "device");
            ConDevice.WriteXml(writer);
            writer.WriteEndElement();
            //соединение с резервом
            writer.WriteStartElement("connector");
            writer.WriteAttributeString("type", "1");
            writer.WriteAttributeString("target", "reserve");
            ConReserve.WriteXml(writer);
            writer.WriteEndElement();
            //маска доступных режимов управления
            writer.WriteStartElement("modeMask");
            writer.WriteString(ModeMask.ToString("X2"));
            writer.WriteEndElement();

            writer.WriteStartElement("in"); InSensor.WriteXml(writer); writer.WriteEndElement();
            writer.WriteStartElement("in1"); InPhase.WriteXml(writer); writer.WriteEndElement();
            writer.WriteStartElement("tuSup"); TUSup.WriteXml(writer); writer.WriteEndElement();
            writer.WriteStartElement("tZone"); writer.WriteString(TZone.ToString()); writer.WriteEndElement();
            writer.WriteStartElement("autoModeTo"); writer.WriteString(AutoModeTo.ToString()); writer.WriteEndElement();
            writer.WriteStartElement("fwUpdeteTo"); writer.WriteString(FwUpdateTo.ToString()); writer.WriteEndElement();
            writer.WriteStartElement("fwVers"); writer.WriteString(FwVersStr); writer.WriteEndElement();
            writer.WriteStartElement("sheduleName"); writer.WriteString(SheduleName); writer.WriteEndElement();
            foreach (MclTreeNode node in Nodes)
            {
                node.WriteXml(writer);
            }
            writer.WriteEndElement();
        }
        public void LoadXml(XmlElement elem)
        {
            // Child elements are matched by name, and unknown names are ignored. A setting whose
            // element is absent keeps its current value.
            Text = elem.GetAttribute("name");
            foreach (XmlElement child in elem.ChildNodes)
                switch (child.Name)
                {
                    case "connector":
                        // Only type "1" connectors are read, and they are loaded in place into the
                        // current device or reserve config.
                        if (!"1".Equals(child.GetAttribute("type"))) break;
                        if ("device".Equals(child.GetAttribute("target")))
                            mConDevice.LoadXml(child);
                        else if ("reserve".Equals(child.GetAttribute("target")))
                            mConReserve.LoadXml(child);
                        break;
                    case "modeMask":
                        // The mask is parsed as hex. A failed parse stores 0, which clears bit 0
                        // and so resets manual mode through the ModeMask setter.
                        if (byte.TryParse(child.InnerText, NumberStyles.HexNumber,
                            CultureInfo.CurrentCulture, out byte uVal))
                            ModeMask = uVal;
                        else ModeMask = 0;
                        break;
                    case "in":
                        var sens = SensorCfg.Default;
                        sens.LoadXml(child);
                        InSensor = sens;
                        break;
                    case "in1":
                        var cfg = PhaseCfg.Default;
                        // The InPhase setter compares against the previous enable bits, so changed
                        // phases are pushed to any children already in Nodes at this point.
                        cfg.LoadXml(child.InnerText);
                        InPhase = cfg;
                        break;
                    case "tuSup":
                        // Starts from the current limits rather than a default, and writes the
                        // result back through the property.
                        var sup = TUSup;
                        sup.LoadXml(child.InnerText);
                        TUSup = sup;
                        break;
                    case "tZone":
                        // A value that does not parse stores 0.
                        if (short.TryParse(child.InnerText, out short sVal)) TZone = sVal;
                        else TZone = 0;
                        break;
                    case "autoModeTo":
                        // A value that does not parse becomes 0xFF, and a stored 0 becomes 1. For
                        // example, "0" loads as 1 and "abc" as 255.
                        if (!byte.TryParse(child.InnerText, out uVal)) AutoModeTo = 0xFF;
                        else AutoModeTo = uVal == 0 ? (byte)1 : uVal;
                        break;
                    case "fwUpdeteTo":
                        if (!byte.TryParse(child.InnerText, out uVal)) FwUpdateTo = 0xFF;
                        else FwUpdateTo = uVal == 0 ? (byte)1 : uVal;
                        break;
                    case "fwVers":
                        FwVersStr = child.InnerText;
                        break;
                    case "sheduleName":
                        //есть ли файл?
                        if (!System.IO.File.Exists(Application.StartupPath + @"\shedule\" + child.InnerText + ".shd"))
                            break;
                        SheduleName = child.InnerText;
                        break;
                    case "mcl":
                        // Each mcl element is loaded into a new MclTreeNode before it is added, so
                        // it joins Nodes already configured.
                        MclTreeNode node = new MclTreeNode();
                        node.LoadXml(child);
                        Nodes.Add(node);
                        break;
                }
        }
    }
}

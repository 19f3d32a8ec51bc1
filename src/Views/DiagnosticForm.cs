/*
 * Shows the diagnostic frame a controller node reported (DiagState.CFrame) next to the values
 * configured on that node and its parent group, and paints any field that differs red. The static
 * CheckError repeats part of these comparisons without a form and returns true at the first
 * difference it finds. UpdateInfo refills every control from the node's current DiagState and may
 * be called from the data-receiving thread, in which case it re-posts itself to the form's thread.
 * The node is given once to the constructor and kept in mMcl; with a null node, UpdateInfo does
 * nothing.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using bridelio.Views.TreeNodes;
using DState = bridelio.Views.TreeNodes.MclTreeNode.DiagnosticState;

#endregion

namespace bridelio.Views
{
  /// <summary>
  ///     Окно диагностики
  /// </summary>
  public class DiagnosticForm : Form
  {
    /// <summary>
    ///     Окно диагностики
    /// </summary>
    public DiagnosticForm(MclTreeNode treeNode)
    {
      // The designer controls must exist before the title label is written, so this call has to
      // come first.
      InitializeComponent();
      // A null node leaves mMcl null and keeps the designer's placeholder title.
      if (treeNode != null)
      {
        mMcl = treeNode;
        mCtlTitleMclName.Text = mMcl.Text;
      }
    }

    /// <summary>
    ///   Проверка отличий диагностических данных
    /// </summary>
    /// <param name="mcl">Узел дерева</param>
    /// <returns>true - есть отличия, выделит цветом</returns>
    public static bool CheckError(MclTreeNode mcl)
    {
      GroupTreeNode group;
      // With no node, or a parent that is not a GroupTreeNode, the group settings can't be
      // compared, so the node counts as differing.
      if (mcl == null || (group = mcl.Parent as GroupTreeNode) == null) return true;

      DState diagState = mcl.DiagState;
      // Coordinates are compared with exact inequality, so any difference in value counts.
      if (mcl.Latitude != diagState.CFrame.Latitude || mcl.Longitude != diagState.CFrame.Longitude) return true;
      if (mcl.ConMclEth != diagState.CFrame.EthCon) return true;
      if (group.ConDevice != diagState.CFrame.DevCon) return true;
      if (group.ConReserve != diagState.CFrame.ResCon) return true;

      // The mask order En, A, B, C, F matches the order of the SetMask calls in UpdateInfo.
      var tValue = new int[]
      {
        diagState.CFrame.OutAllow,
        diagState.CFrame.InConformityA,
        diagState.CFrame.InConformityB,
        diagState.CFrame.InConformityC,
        diagState.CFrame.InConformityF
      };
      // The expected output state is MustPhaseState unless that is -1; in that case the reported
      // OutState is used, so expected and actual are the same value.
      if (InPhaseMask.CheckError(tValue, diagState.MustPhaseState != -1
        ? diagState.MustPhaseState
        : diagState.CFrame.OutState,
        diagState.CFrame.OutState, diagState.CFrame.InState)) return true;
      // Any single sensor entry whose State is true is enough to report a difference.
      for (int i = 0; i < diagState.SState.Length; i++)
        if (diagState.SState[i].State) return true;
      // 255 marks a missing value here. If T is 255, both the temperature and the voltage limit
      // checks are skipped, and each limit is checked only when it is not 255 itself. For example,
      // T=40 with Tmax=35 returns true, but the same T with Tmax=255 passes.
      if (diagState.CFrame.T != 255f)
        if ((diagState.CFrame.Tmin != 255f && diagState.CFrame.T < diagState.CFrame.Tmin) ||
          (diagState.CFrame.Tmax != 255f && diagState.CFrame.T > diagState.CFrame.Tmax) ||
          (diagState.CFrame.Umin != 255f && diagState.CFrame.U < diagState.CFrame.Umin) ||
          (diagState.CFrame.Umax != 255f && diagState.CFrame.U > diagState.CFrame.Umax)) return true;

      // The controller clock is compared with UtcNow shifted by AppModel.Offset. A gap of more
      // than 3 minutes in either direction, such as 3.5 minutes ahead, counts as a difference.
      if (group.TZone != diagState.CFrame.TZone ||
        Math.Abs((diagState.CFrame.Time - DateTime.UtcNow.Add(AppModel.Offset)).TotalMinutes) > 3) return true;
      if (group.AutoModeTo != diagState.CFrame.RemCtlTo || group.FwUpdateTo != diagState.CFrame.UpFwTo) return true;

      // Reaching this line means every comparison above matched.
      return false;
    }

    /// <summary>
    ///   Обновление информации
    /// </summary>
    public void UpdateInfo()
    {
      // A form built without a node has nothing to show.
      if (mMcl == null) return;

      if (InvokeRequired)
      {
        // этот объект рожден в основном потоке, а вызывается из потока получения данных от концентратора.
        // вызов происходит асинхронно, без ожидания.
        BeginInvoke((MethodInvoker)(() => UpdateInfo()));
        return;
      }

      // Without a group the controls keep whatever they showed before.
      var group = mMcl.Parent as GroupTreeNode;
      if (group == null) return;

      DState diagState = mMcl.DiagState;

      mCtlLatitude.Text = string.Format(CultureInfo.InvariantCulture, "Cеверная широта N{0:0.000000}°",
        diagState.CFrame.Latitude);
      // The form's own BackColor is assigned when the values match, which clears the red left by
      // an earlier update.
      mCtlLatitude.BackColor = mMcl.Latitude != diagState.CFrame.Latitude ? Color.Red : BackColor;
      mCtlLongitude.Text = string.Format(CultureInfo.InvariantCulture, "Восточная долгота E{0:0.000000}°",
        diagState.CFrame.Longitude);
      mCtlLongitude.BackColor = mMcl.Longitude != diagState.CFrame.Longitude ? Color.Red : BackColor;

      mCtlEthConVal.Text = diagState.CFrame.EthCon.ToString();
      mCtlEthConVal.BackColor = mMcl.ConMclEth != diagState.CFrame.EthCon ? Color.Red : BackColor;

      mCtlDevConVal.Text = diagState.CFrame.DevCon.ToString();
      mCtlDevConVal.BackColor = group.ConDevice != diagState.CFrame.DevCon ? Color.Red : BackColor;

      mCtlResConVal.Text = diagState.CFrame.ResCon.ToString();
      mCtlResConVal.BackColor = group.ConReserve != diagState.CFrame.ResCon ? Color.Red : BackColor;

      // В старших битах могут быть биты контроля... Надо отбросить.
      int m = -1;
      // This finds the lowest set bit among bits 0 to 3 of MngState. For example, 0b0110 gives
      // m=1, and if none of these bits is set m stays -1.
      for (int i = 0; i < 4; i++)
        if (((diagState.CFrame.MngState >> i) & 1) != 0)
        {
          m = i;
          break;
        }

      mCtlMngAllowVal.Mask = diagState.CFrame.MngAllow;
      mCtlMngAllowVal.Mark = m;

      mCtlPhaseVal.SetMask(InPhaseMask.Mask.En, diagState.CFrame.OutAllow);
      mCtlPhaseVal.SetMask(InPhaseMask.Mask.Ap, diagState.CFrame.InConformityA);
      mCtlPhaseVal.SetMask(InPhaseMask.Mask.Bp, diagState.CFrame.InConformityB);
      mCtlPhaseVal.SetMask(InPhaseMask.Mask.Cp, diagState.CFrame.InConformityC);
      mCtlPhaseVal.SetMask(InPhaseMask.Mask.Fp, diagState.CFrame.InConformityF);
      // The expected and actual output states are chosen as in CheckError, so the display and the
      // check agree.
      mCtlPhaseVal.Mark(diagState.MustPhaseState != -1 ? diagState.MustPhaseState : diagState.CFrame.OutState,
        diagState.CFrame.OutState, diagState.CFrame.InState);

      mCtlSensorVal.Allow = diagState.CFrame.SensorAllow;
      mCtlSensorVal.Raise = group.InSensor.Raise;
      mCtlSensorVal.Names = group.InSensor.Names;
      mCtlSensorVal.State = diagState.SState;

      mCtlTUVal.Tmin = diagState.CFrame.Tmin;
      mCtlTUVal.Tmax = diagState.CFrame.Tmax;
      mCtlTUVal.Tval = diagState.CFrame.T;
      mCtlTUVal.Umin = diagState.CFrame.Umin;
      mCtlTUVal.Umax = diagState.CFrame.Umax;
      mCtlTUVal.Uval = diagState.CFrame.U;

      // The control receives the bitwise complement of SwState.
      mCtlSwitchState.State = ~diagState.CFrame.SwState;

      // The date part is shown in local time of the controller: Time plus TZoneMin minutes, while
      // mCtlUtcTimeVal shows Time itself.
      DateTime diagTime = diagState.CFrame.Time.AddMinutes(diagState.CFrame.TZoneMin);
      mCtlTimeVal.Text = diagTime.ToString("dd-MM-yyyy HH:mm = ");
      mCtlUtcTimeVal.Text = diagState.CFrame.Time.ToString("HH:mm");
      // The sign comes from TZoneMin, and hours and minutes are printed as absolute values. For
      // example, -330 gives '-', 5 and 30, which prints "-0530", while 180 prints "+0300".
      mCtlTZoneVal.Text = string.Format("{0}{1:00}{2:00}", diagState.CFrame.TZoneMin >= 0 ? '+' : '-',
        Math.Abs(diagState.CFrame.TZoneMin / 60), Math.Abs(diagState.CFrame.TZoneMin % 60));
      // This uses the same 3-minute clock rule as CheckError.
      mCtlUtcTimeVal.BackColor =
        Math.Abs((diagState.CFrame.Time - DateTime.UtcNow.Add(AppModel.Offset)).TotalMinutes) > 3 ? Color.Red : BackColor;
      mCtlTZoneVal.BackColor = group.TZone != diagState.CFrame.TZone ? Color.Red : BackColor;

      mCtlAutoModeTo.Text = diagState.CFrame.RemCtlTo.ToString();
      mCtlAutoModeTo.BackColor = group.AutoModeTo != diagState.CFrame.RemCtlTo ? Color.Red : BackColor;
      mCtlFwUpdateTo.Text = diagState.CFrame.UpFwTo.ToString();
      mCtlFwUpdateTo.BackColor = group.FwUpdateTo != diagState.CFrame.UpFwTo ? Color.Red : BackColor;

      mCtlComConVal.Text = diagState.CFrame.ComCon.ToString();
      mCtlComConVal.BackColor = mMcl.ConMclCom != diagState.CFrame.ComCon ? Color.Red : BackColor;

      mCtlEmbodimentVal.Text = diagState.CFrame.Embodiment;
      mCtlEmbodimentVal.BackColor = mMcl.Embodiment != diagState.CFrame.Embodiment ? Color.Red : BackColor;

      // The serial number is padded to five digits, so 42 is shown as "071.00042".
      mCtlSerialNumberVal.Text = "071." + diagState.CFrame.SerialNumber.ToString().PadLeft(5, '0');
      mCtlSerialNumberVal.BackColor = mMcl.SerialNumber != diagState.CFrame.SerialNumber ? Color.Red : BackColor;

      // The version is stored in hundredths, so 123 is shown as "1.23" using invariant culture.
      mCtlHardVersionVal.Text = string.Format(CultureInfo.InvariantCulture, "{0:0.00}",
        diagState.CFrame.HardVersion / 100.0f);
      mCtlHardVersionVal.BackColor = mMcl.HardVersion != diagState.CFrame.HardVersion ? Color.Red : BackColor;

      // This uses the same hundredths scaling, so 205 is shown as "2.05".
      mCtlSoftVersionVal.Text = string.Format(CultureInfo.InvariantCulture, "{0:0.00}",
        diagState.CFrame.FirmwareVersion / 100.0f);
    }

    /// <summary>
    ///   Освобождение ресурсов
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // The designer container is released only on an explicit dispose, not from a finalizer.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The node is set only in the constructor. Its Parent supplies the group settings, and its
    /// DiagState supplies the reported frame.
    /// </summary>
    private MclTreeNode mMcl;

    #region Windows Form Designer generated code

    /// <summary>
    ///   Required designer variable.
    /// </summary>
    private IContainer components = null;
    private Label mCtlTime;
    private Label mCtlTimeVal;
    private Label mCtlEthCon;
    private Label mCtlCoordinates;
    private Label mCtlDevCon;
    private Label mCtlResCon;
    private Label mCtlMngAllow;
    private Label mCtlPhase;
    private Label mCtlSensor;
    private Label mCtlTU;
    private Label mCtlSwState;
    private Label mCtlTimeout;
    /// <summary>
    /// The custom controls receive the sensor, limit, phase and mode data in UpdateInfo through
    /// their own properties.
    /// </summary>
    private InSensorMask mCtlSensorVal;
    private Panel mCtlPanel;
    /// <summary>
    /// Its T/U values and limits start as NaN in the designer until the first UpdateInfo call.
    /// </summary>
    private TUPanel mCtlTUVal;
    private InPhaseMask mCtlPhaseVal;
    private ControlModeMask mCtlMngAllowVal;
    private Label mCtlLatitude;
    private Label mCtlEthConVal;
    private Label mCtlResConVal;
    private Label mCtlDevConVal;
    private SwitchStateControl mCtlSwitchState;
    private Label mCtlLongitude;
    private Label mCtlTZoneVal;
    private Label mCtlUtcTimeVal;
    private Label mCtlFwUpdateTo;
    private Label mCtlAutoModeTo;
    private Label mCtlSoftVersionVal;
    private Label mCtlHardVersionVal;
    private Label mCtlSerialNumberVal;
    private Label mCtlEmbodimentVal;
    private Label mCtlComConVal;
    private Label mCtlSoftVersion;
    private Label mCtlHardVersion;
    private Label mCtlSerialNumber;
    private Label mCtlEmbodiment;
    private Label mCtlComCon;
    private Label mCtlTitleSttAndCtl;
    private Label mCtlTitleInstall;
    private System.Windows.Forms.Label mCtlTitleMclName;
    private System.Windows.Forms.Label mCtlTitleFactory;

    /// <summary>
    ///   Required method for Designer support - do not modify
    ///   the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
			this.mCtlTime = new System.Windows.Forms.Label();
			this.mCtlTimeVal = new System.Windows.Forms.Label();
			this.mCtlEthCon = new System.Windows.Forms.Label();
			this.mCtlCoordinates = new System.Windows.Forms.Label();
			this.mCtlDevCon = new System.Windows.Forms.Label();
			this.mCtlResCon = new System.Windows.Forms.Label();
			this.mCtlMngAllow = new System.Windows.Forms.Label();
			this.mCtlPhase = new System.Windows.Forms.Label();
			this.mCtlSensor = new System.Windows.Forms.Label();
			this.mCtlTU = new System.Windows.Forms.Label();
			this.mCtlSwState = new System.Windows.Forms.Label();
			this.mCtlTimeout = new System.Windows.Forms.Label();
			this.mCtlPanel = new System.Windows.Forms.Panel();
			this.mCtlResConVal = new System.Windows.Forms.Label();
			this.mCtlDevConVal = new System.Windows.Forms.Label();
			this.mCtlEthConVal = new System.Windows.Forms.Label();
			this.mCtlLatitude = new System.Windows.Forms.Label();
			this.mCtlLongitude = new System.Windows.Forms.Label();
			this.mCtlUtcTimeVal = new System.Windows.Forms.Label();
			this.mCtlTZoneVal = new System.Windows.Forms.Label();
			this.mCtlFwUpdateTo = new System.Windows.Forms.Label();
			this.mCtlAutoModeTo = new System.Windows.Forms.Label();
			this.mCtlSoftVersionVal = new System.Windows.Forms.Label();
			this.mCtlHardVersionVal = new System.Windows.Forms.Label();
			this.mCtlSerialNumberVal = new System.Windows.Forms.Label();
			this.mCtlEmbodimentVal = new System.Windows.Forms.Label();
			this.mCtlComConVal = new System.Windows.Forms.Label();
			this.mCtlSoftVersion = new System.Windows.Forms.Label();
			this.mCtlHardVersion = new System.Windows.Forms.Label();
			this.mCtlSerialNumber = new System.Windows.Forms.Label();
			this.mCtlEmbodiment = new System.Windows.Forms.Label();
			this.mCtlComCon = new System.Windows.Forms.Label();
			this.mCtlTitleMclName = new System.Windows.Forms.Label();
			this.mCtlTitleInstall = new System.Windows.Forms.Label();
			this.mCtlTitleSttAndCtl = new System.Windows.Forms.Label();
			this.mCtlTitleFactory = new System.Windows.Forms.Label();
			this.mCtlSwitchState = new bridelio.Views.SwitchStateControl();
			this.mCtlTUVal = new bridelio.Views.TUPanel();
			this.mCtlPhaseVal = new bridelio.Views.InPhaseMask();
			this.mCtlMngAllowVal = new bridelio.Views.ControlModeMask();
			this.mCtlSensorVal = new bridelio.Views.InSensorMask();
			this.mCtlPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// mCtlTime
			// 
			this.mCtlTime.AutoSize = true;
			this.mCtlTime.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlTime.Location = new System.Drawing.Point(3, 800);
			this.mCtlTime.Name = "mCtlTime";
			this.mCtlTime.Size = new System.Drawing.Size(50, 20);
			this.mCtlTime.TabIndex = 0;
			this.mCtlTime.Text = "Время";
			// 
			// mCtlTimeVal
			// 
			this.mCtlTimeVal.AutoSize = true;
			this.mCtlTimeVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlTimeVal.Location = new System.Drawing.Point(179, 800);
			this.mCtlTimeVal.Name = "mCtlTimeVal";
			this.mCtlTimeVal.Size = new System.Drawing.Size(143, 20);
			this.mCtlTimeVal.TabIndex = 0;
			this.mCtlTimeVal.Text = "dd/MM/yyyy HH:mm =";
			// 
			// mCtlEthCon
			// 
			this.mCtlEthCon.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlEthCon.Location = new System.Drawing.Point(3, 92);
			this.mCtlEthCon.Name = "mCtlEthCon";
			this.mCtlEthCon.Size = new System.Drawing.Size(170, 42);
			this.mCtlEthCon.TabIndex = 0;
			this.mCtlEthCon.Text = "Сетевой адрес контроллера";
			// 
			// mCtlCoordinates
			// 
			this.mCtlCoordinates.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlCoordinates.Location = new System.Drawing.Point(3, 48);
			this.mCtlCoordinates.Name = "mCtlCoordinates";
			this.mCtlCoordinates.Size = new System.Drawing.Size(170, 42);
			this.mCtlCoordinates.TabIndex = 0;
			this.mCtlCoordinates.Text = "Координаты контроллера";
			// 
			// mCtlDevCon
			// 
			this.mCtlDevCon.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlDevCon.Location = new System.Drawing.Point(3, 134);
			this.mCtlDevCon.Name = "mCtlDevCon";
			this.mCtlDevCon.Size = new System.Drawing.Size(170, 42);
			this.mCtlDevCon.TabIndex = 0;
			this.mCtlDevCon.Text = "Интерфейс подключения к счетчику RS ";
			// 
			// mCtlResCon
			// 
			this.mCtlResCon.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlResCon.Location = new System.Drawing.Point(3, 178);
			this.mCtlResCon.Name = "mCtlResCon";
			this.mCtlResCon.Size = new System.Drawing.Size(170, 42);
			this.mCtlResCon.TabIndex = 0;
			this.mCtlResCon.Text = "Интерфейс подключения (резервный) RS";
			// 
			// mCtlMngAllow
			// 
			this.mCtlMngAllow.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlMngAllow.Location = new System.Drawing.Point(3, 247);
			this.mCtlMngAllow.Name = "mCtlMngAllow";
			this.mCtlMngAllow.Size = new System.Drawing.Size(170, 42);
			this.mCtlMngAllow.TabIndex = 0;
			this.mCtlMngAllow.Text = "Маска режимов управления";
			// 
			// mCtlPhase
			// 
			this.mCtlPhase.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlPhase.Location = new System.Drawing.Point(3, 365);
			this.mCtlPhase.Name = "mCtlPhase";
			this.mCtlPhase.Size = new System.Drawing.Size(170, 42);
			this.mCtlPhase.TabIndex = 0;
			this.mCtlPhase.Text = "Маска анализа входов напряжения";
			// 
			// mCtlSensor
			// 
			this.mCtlSensor.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlSensor.Location = new System.Drawing.Point(3, 515);
			this.mCtlSensor.Name = "mCtlSensor";
			this.mCtlSensor.Size = new System.Drawing.Size(170, 42);
			this.mCtlSensor.TabIndex = 0;
			this.mCtlSensor.Text = "Маска дискретных датчиков";
			// 
			// mCtlTU
			// 
			this.mCtlTU.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlTU.Location = new System.Drawing.Point(3, 653);
			this.mCtlTU.Name = "mCtlTU";
			this.mCtlTU.Size = new System.Drawing.Size(170, 42);
			this.mCtlTU.TabIndex = 0;
			this.mCtlTU.Text = "Температура и напряжение питания";
			// 
			// mCtlSwState
			// 
			this.mCtlSwState.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlSwState.Location = new System.Drawing.Point(3, 752);
			this.mCtlSwState.Name = "mCtlSwState";
			this.mCtlSwState.Size = new System.Drawing.Size(170, 42);
			this.mCtlSwState.TabIndex = 0;
			this.mCtlSwState.Text = "Свитчи";
			// 
			// mCtlTimeout
			// 
			this.mCtlTimeout.AutoSize = true;
			this.mCtlTimeout.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlTimeout.Location = new System.Drawing.Point(3, 831);
			this.mCtlTimeout.Name = "mCtlTimeout";
			this.mCtlTimeout.Size = new System.Drawing.Size(62, 20);
			this.mCtlTimeout.TabIndex = 0;
			this.mCtlTimeout.Text = "Тайм-аут";
			// 
			// mCtlPanel
			// 
			this.mCtlPanel.AutoScroll = true;
			this.mCtlPanel.Controls.Add(this.mCtlTitleFactory);
			this.mCtlPanel.Controls.Add(this.mCtlTitleSttAndCtl);
			this.mCtlPanel.Controls.Add(this.mCtlTitleInstall);
			this.mCtlPanel.Controls.Add(this.mCtlTitleMclName);
			this.mCtlPanel.Controls.Add(this.mCtlSoftVersionVal);
			this.mCtlPanel.Controls.Add(this.mCtlHardVersionVal);
			this.mCtlPanel.Controls.Add(this.mCtlSerialNumberVal);
			this.mCtlPanel.Controls.Add(this.mCtlEmbodimentVal);
			this.mCtlPanel.Controls.Add(this.mCtlComConVal);
			this.mCtlPanel.Controls.Add(this.mCtlSoftVersion);
			this.mCtlPanel.Controls.Add(this.mCtlHardVersion);
			this.mCtlPanel.Controls.Add(this.mCtlSerialNumber);
			this.mCtlPanel.Controls.Add(this.mCtlEmbodiment);
			this.mCtlPanel.Controls.Add(this.mCtlComCon);
			this.mCtlPanel.Controls.Add(this.mCtlFwUpdateTo);
			this.mCtlPanel.Controls.Add(this.mCtlAutoModeTo);
			this.mCtlPanel.Controls.Add(this.mCtlTZoneVal);
			this.mCtlPanel.Controls.Add(this.mCtlUtcTimeVal);
			this.mCtlPanel.Controls.Add(this.mCtlLongitude);
			this.mCtlPanel.Controls.Add(this.mCtlSwitchState);
			this.mCtlPanel.Controls.Add(this.mCtlResConVal);
			this.mCtlPanel.Controls.Add(this.mCtlDevConVal);
			this.mCtlPanel.Controls.Add(this.mCtlEthConVal);
			this.mCtlPanel.Controls.Add(this.mCtlLatitude);
			this.mCtlPanel.Controls.Add(this.mCtlTUVal);
			this.mCtlPanel.Controls.Add(this.mCtlTimeout);
			this.mCtlPanel.Controls.Add(this.mCtlPhaseVal);
			this.mCtlPanel.Controls.Add(this.mCtlMngAllowVal);
			this.mCtlPanel.Controls.Add(this.mCtlCoordinates);
			this.mCtlPanel.Controls.Add(this.mCtlSensorVal);
			this.mCtlPanel.Controls.Add(this.mCtlTime);
			this.mCtlPanel.Controls.Add(this.mCtlTimeVal);
			this.mCtlPanel.Controls.Add(this.mCtlSwState);
			this.mCtlPanel.Controls.Add(this.mCtlEthCon);
			this.mCtlPanel.Controls.Add(this.mCtlTU);
			this.mCtlPanel.Controls.Add(this.mCtlDevCon);
			this.mCtlPanel.Controls.Add(this.mCtlSensor);
			this.mCtlPanel.Controls.Add(this.mCtlResCon);
			this.mCtlPanel.Controls.Add(this.mCtlPhase);
			this.mCtlPanel.Controls.Add(this.mCtlMngAllow);
			this.mCtlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mCtlPanel.Location = new System.Drawing.Point(0, 0);
			this.mCtlPanel.Name = "mCtlPanel";
			this.mCtlPanel.Size = new System.Drawing.Size(534, 547);
			this.mCtlPanel.TabIndex = 0;
			// 
			// mCtlResConVal
			// 
			this.mCtlResConVal.AutoSize = true;
			this.mCtlResConVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlResConVal.Location = new System.Drawing.Point(179, 178);
			this.mCtlResConVal.Name = "mCtlResConVal";
			this.mCtlResConVal.Size = new System.Drawing.Size(107, 20);
			this.mCtlResConVal.TabIndex = 0;
			this.mCtlResConVal.Text = "Baudrate Format";
			// 
			// mCtlDevConVal
			// 
			this.mCtlDevConVal.AutoSize = true;
			this.mCtlDevConVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlDevConVal.Location = new System.Drawing.Point(179, 134);
			this.mCtlDevConVal.Name = "mCtlDevConVal";
			this.mCtlDevConVal.Size = new System.Drawing.Size(107, 20);
			this.mCtlDevConVal.TabIndex = 0;
			this.mCtlDevConVal.Text = "Baudrate Format";
			// 
			// mCtlEthConVal
			// 
			this.mCtlEthConVal.AutoSize = true;
			this.mCtlEthConVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlEthConVal.Location = new System.Drawing.Point(179, 92);
			this.mCtlEthConVal.Name = "mCtlEthConVal";
			this.mCtlEthConVal.Size = new System.Drawing.Size(49, 20);
			this.mCtlEthConVal.TabIndex = 0;
			this.mCtlEthConVal.Text = "IP:Port";
			// 
			// mCtlLatitude
			// 
			this.mCtlLatitude.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.mCtlLatitude.AutoSize = true;
			this.mCtlLatitude.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlLatitude.Location = new System.Drawing.Point(179, 48);
			this.mCtlLatitude.Name = "mCtlLatitude";
			this.mCtlLatitude.Size = new System.Drawing.Size(18, 20);
			this.mCtlLatitude.TabIndex = 0;
			this.mCtlLatitude.Text = "N";
			this.mCtlLatitude.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mCtlLongitude
			// 
			this.mCtlLongitude.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.mCtlLongitude.AutoSize = true;
			this.mCtlLongitude.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlLongitude.Location = new System.Drawing.Point(179, 70);
			this.mCtlLongitude.Name = "mCtlLongitude";
			this.mCtlLongitude.Size = new System.Drawing.Size(18, 20);
			this.mCtlLongitude.TabIndex = 0;
			this.mCtlLongitude.Text = "E";
			this.mCtlLongitude.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mCtlUtcTimeVal
			// 
			this.mCtlUtcTimeVal.AutoSize = true;
			this.mCtlUtcTimeVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlUtcTimeVal.Location = new System.Drawing.Point(320, 800);
			this.mCtlUtcTimeVal.Name = "mCtlUtcTimeVal";
			this.mCtlUtcTimeVal.Size = new System.Drawing.Size(53, 20);
			this.mCtlUtcTimeVal.TabIndex = 0;
			this.mCtlUtcTimeVal.Text = "HH:mm";
			// 
			// mCtlTZoneVal
			// 
			this.mCtlTZoneVal.AutoSize = true;
			this.mCtlTZoneVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlTZoneVal.Location = new System.Drawing.Point(379, 800);
			this.mCtlTZoneVal.Name = "mCtlTZoneVal";
			this.mCtlTZoneVal.Size = new System.Drawing.Size(53, 20);
			this.mCtlTZoneVal.TabIndex = 0;
			this.mCtlTZoneVal.Text = "HH:mm";
			// 
			// mCtlFwUpdateTo
			// 
			this.mCtlFwUpdateTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.mCtlFwUpdateTo.AutoSize = true;
			this.mCtlFwUpdateTo.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlFwUpdateTo.Location = new System.Drawing.Point(179, 853);
			this.mCtlFwUpdateTo.Name = "mCtlFwUpdateTo";
			this.mCtlFwUpdateTo.Size = new System.Drawing.Size(65, 20);
			this.mCtlFwUpdateTo.TabIndex = 6;
			this.mCtlFwUpdateTo.Text = "fwUpdete";
			this.mCtlFwUpdateTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mCtlAutoModeTo
			// 
			this.mCtlAutoModeTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.mCtlAutoModeTo.AutoSize = true;
			this.mCtlAutoModeTo.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlAutoModeTo.Location = new System.Drawing.Point(179, 831);
			this.mCtlAutoModeTo.Name = "mCtlAutoModeTo";
			this.mCtlAutoModeTo.Size = new System.Drawing.Size(69, 20);
			this.mCtlAutoModeTo.TabIndex = 7;
			this.mCtlAutoModeTo.Text = "autoMode";
			this.mCtlAutoModeTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mCtlSoftVersionVal
			// 
			this.mCtlSoftVersionVal.AutoSize = true;
			this.mCtlSoftVersionVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlSoftVersionVal.Location = new System.Drawing.Point(179, 1013);
			this.mCtlSoftVersionVal.Name = "mCtlSoftVersionVal";
			this.mCtlSoftVersionVal.Size = new System.Drawing.Size(34, 20);
			this.mCtlSoftVersionVal.TabIndex = 0;
			this.mCtlSoftVersionVal.Text = "0.00";
			// 
			// mCtlHardVersionVal
			// 
			this.mCtlHardVersionVal.AutoSize = true;
			this.mCtlHardVersionVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlHardVersionVal.Location = new System.Drawing.Point(179, 991);
			this.mCtlHardVersionVal.Name = "mCtlHardVersionVal";
			this.mCtlHardVersionVal.Size = new System.Drawing.Size(34, 20);
			this.mCtlHardVersionVal.TabIndex = 0;
			this.mCtlHardVersionVal.Text = "0.00";
			// 
			// mCtlSerialNumberVal
			// 
			this.mCtlSerialNumberVal.AutoSize = true;
			this.mCtlSerialNumberVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlSerialNumberVal.Location = new System.Drawing.Point(179, 969);
			this.mCtlSerialNumberVal.Name = "mCtlSerialNumberVal";
			this.mCtlSerialNumberVal.Size = new System.Drawing.Size(62, 20);
			this.mCtlSerialNumberVal.TabIndex = 0;
			this.mCtlSerialNumberVal.Text = "071.0000";
			// 
			// mCtlEmbodimentVal
			// 
			this.mCtlEmbodimentVal.AutoSize = true;
			this.mCtlEmbodimentVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlEmbodimentVal.Location = new System.Drawing.Point(179, 947);
			this.mCtlEmbodimentVal.Name = "mCtlEmbodimentVal";
			this.mCtlEmbodimentVal.Size = new System.Drawing.Size(111, 20);
			this.mCtlEmbodimentVal.TabIndex = 0;
			this.mCtlEmbodimentVal.Text = "MC/L000/000/000";
			// 
			// mCtlComConVal
			// 
			this.mCtlComConVal.AutoSize = true;
			this.mCtlComConVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlComConVal.Location = new System.Drawing.Point(179, 904);
			this.mCtlComConVal.Name = "mCtlComConVal";
			this.mCtlComConVal.Size = new System.Drawing.Size(107, 20);
			this.mCtlComConVal.TabIndex = 0;
			this.mCtlComConVal.Text = "Baudrate Format";
			// 
			// mCtlSoftVersion
			// 
			this.mCtlSoftVersion.AutoSize = true;
			this.mCtlSoftVersion.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlSoftVersion.Location = new System.Drawing.Point(3, 1013);
			this.mCtlSoftVersion.Name = "mCtlSoftVersion";
			this.mCtlSoftVersion.Size = new System.Drawing.Size(141, 20);
			this.mCtlSoftVersion.TabIndex = 0;
			this.mCtlSoftVersion.Text = "Программная версия";
			// 
			// mCtlHardVersion
			// 
			this.mCtlHardVersion.AutoSize = true;
			this.mCtlHardVersion.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlHardVersion.Location = new System.Drawing.Point(3, 991);
			this.mCtlHardVersion.Name = "mCtlHardVersion";
			this.mCtlHardVersion.Size = new System.Drawing.Size(128, 20);
			this.mCtlHardVersion.TabIndex = 0;
			this.mCtlHardVersion.Text = "Аппаратная версия";
			// 
			// mCtlSerialNumber
			// 
			this.mCtlSerialNumber.AutoSize = true;
			this.mCtlSerialNumber.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlSerialNumber.Location = new System.Drawing.Point(3, 969);
			this.mCtlSerialNumber.Name = "mCtlSerialNumber";
			this.mCtlSerialNumber.Size = new System.Drawing.Size(116, 20);
			this.mCtlSerialNumber.TabIndex = 0;
			this.mCtlSerialNumber.Text = "Серийный номер";
			// 
			// mCtlEmbodiment
			// 
			this.mCtlEmbodiment.AutoSize = true;
			this.mCtlEmbodiment.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlEmbodiment.Location = new System.Drawing.Point(3, 947);
			this.mCtlEmbodiment.Name = "mCtlEmbodiment";
			this.mCtlEmbodiment.Size = new System.Drawing.Size(136, 20);
			this.mCtlEmbodiment.TabIndex = 0;
			this.mCtlEmbodiment.Text = "Вариант исполнения";
			// 
			// mCtlComCon
			// 
			this.mCtlComCon.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlComCon.Location = new System.Drawing.Point(3, 904);
			this.mCtlComCon.Name = "mCtlComCon";
			this.mCtlComCon.Size = new System.Drawing.Size(170, 42);
			this.mCtlComCon.TabIndex = 0;
			this.mCtlComCon.Text = "Интерфейс управления RS";
			// 
			// mCtlTitleMclName
			// 
			this.mCtlTitleMclName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.mCtlTitleMclName.BackColor = System.Drawing.Color.LightGray;
			this.mCtlTitleMclName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.mCtlTitleMclName.Location = new System.Drawing.Point(0, 0);
			this.mCtlTitleMclName.Margin = new System.Windows.Forms.Padding(0);
			this.mCtlTitleMclName.Name = "mCtlTitleMclName";
			this.mCtlTitleMclName.Size = new System.Drawing.Size(534, 24);
			this.mCtlTitleMclName.TabIndex = 0;
			this.mCtlTitleMclName.Text = "Имя ШУНО";
			this.mCtlTitleMclName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// mCtlTitleInstall
			// 
			this.mCtlTitleInstall.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.mCtlTitleInstall.BackColor = System.Drawing.Color.LightGray;
			this.mCtlTitleInstall.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.mCtlTitleInstall.Location = new System.Drawing.Point(0, 24);
			this.mCtlTitleInstall.Name = "mCtlTitleInstall";
			this.mCtlTitleInstall.Size = new System.Drawing.Size(534, 24);
			this.mCtlTitleInstall.TabIndex = 0;
			this.mCtlTitleInstall.Text = "Инсталляция";
			this.mCtlTitleInstall.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// mCtlTitleSttAndCtl
			// 
			this.mCtlTitleSttAndCtl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.mCtlTitleSttAndCtl.BackColor = System.Drawing.Color.LightGray;
			this.mCtlTitleSttAndCtl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.mCtlTitleSttAndCtl.Location = new System.Drawing.Point(0, 220);
			this.mCtlTitleSttAndCtl.Name = "mCtlTitleSttAndCtl";
			this.mCtlTitleSttAndCtl.Size = new System.Drawing.Size(534, 24);
			this.mCtlTitleSttAndCtl.TabIndex = 0;
			this.mCtlTitleSttAndCtl.Text = "Состояние и управление";
			this.mCtlTitleSttAndCtl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// mCtlTitleFactory
			// 
			this.mCtlTitleFactory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.mCtlTitleFactory.BackColor = System.Drawing.Color.LightGray;
			this.mCtlTitleFactory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.mCtlTitleFactory.Location = new System.Drawing.Point(0, 877);
			this.mCtlTitleFactory.Name = "mCtlTitleFactory";
			this.mCtlTitleFactory.Size = new System.Drawing.Size(534, 24);
			this.mCtlTitleFactory.TabIndex = 0;
			this.mCtlTitleFactory.Text = "Заводские настройки";
			this.mCtlTitleFactory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// mCtlSwitchState
			// 
			this.mCtlSwitchState.Location = new System.Drawing.Point(183, 749);
			this.mCtlSwitchState.Margin = new System.Windows.Forms.Padding(0);
			this.mCtlSwitchState.MaximumSize = new System.Drawing.Size(192, 48);
			this.mCtlSwitchState.MinimumSize = new System.Drawing.Size(192, 48);
			this.mCtlSwitchState.Name = "mCtlSwitchState";
			this.mCtlSwitchState.Size = new System.Drawing.Size(192, 48);
			this.mCtlSwitchState.State = 0;
			this.mCtlSwitchState.TabIndex = 5;
			// 
			// mCtlTUVal
			// 
			this.mCtlTUVal.Editable = false;
			this.mCtlTUVal.Location = new System.Drawing.Point(183, 650);
			this.mCtlTUVal.MaximumSize = new System.Drawing.Size(334, 96);
			this.mCtlTUVal.MinimumSize = new System.Drawing.Size(334, 72);
			this.mCtlTUVal.Name = "mCtlTUVal";
			this.mCtlTUVal.Size = new System.Drawing.Size(334, 96);
			this.mCtlTUVal.TabIndex = 4;
			this.mCtlTUVal.Tmax = float.NaN;
			this.mCtlTUVal.Tmin = float.NaN;
			this.mCtlTUVal.Tval = float.NaN;
			this.mCtlTUVal.Umax = float.NaN;
			this.mCtlTUVal.Umin = float.NaN;
			this.mCtlTUVal.Uval = float.NaN;
			// 
			// mCtlPhaseVal
			// 
			this.mCtlPhaseVal.Location = new System.Drawing.Point(183, 365);
			this.mCtlPhaseVal.ChangeAllow = false;
			this.mCtlPhaseVal.Name = "mCtlPhaseVal";
			this.mCtlPhaseVal.Size = new System.Drawing.Size(300, 144);
			this.mCtlPhaseVal.TabIndex = 2;
			// 
			// mCtlMngAllowVal
			// 
			this.mCtlMngAllowVal.Location = new System.Drawing.Point(183, 247);
			this.mCtlMngAllowVal.Mark = -1;
			this.mCtlMngAllowVal.Mask = 1;
			this.mCtlMngAllowVal.MaskChangeAllow = false;
			this.mCtlMngAllowVal.Name = "mCtlMngAllowVal";
			this.mCtlMngAllowVal.Size = new System.Drawing.Size(192, 112);
			this.mCtlMngAllowVal.TabIndex = 1;
			// 
			// mCtlSensorVal
			// 
			this.mCtlSensorVal.Allow = 0;
			this.mCtlSensorVal.Location = new System.Drawing.Point(183, 515);
			this.mCtlSensorVal.Name = "mCtlSensorVal";
			this.mCtlSensorVal.Names = new string[] {
        "Охрана",
        "Освещенность",
        "",
        ""};
			this.mCtlSensorVal.Raise = 0;
			this.mCtlSensorVal.Size = new System.Drawing.Size(323, 129);
			this.mCtlSensorVal.TabIndex = 3;
			// 
			// DiagnosticForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(534, 547);
			this.Controls.Add(this.mCtlPanel);
			this.MaximumSize = new System.Drawing.Size(550, 720);
			this.MinimumSize = new System.Drawing.Size(550, 200);
			this.Name = "DiagnosticForm";
			this.Text = "Диагностика";
			this.mCtlPanel.ResumeLayout(false);
			this.mCtlPanel.PerformLayout();
			this.ResumeLayout(false);

    }

    #endregion
  }
}

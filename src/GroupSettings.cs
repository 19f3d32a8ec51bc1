/*
 * Edits one switch group's settings in a dialog. Setting Cfg copies a GroupTreeNode's values into
 * the controls and keeps that node. Apply writes the controls back into the same node and closes
 * with DialogResult.OK, so Cfg has to be set before Apply is clicked. The node stores the time
 * zone in steps of 5 per half hour. The text box shows it as a signed HHMM string, and the Cfg
 * setter and the Apply handler convert between the two.
 */
using System;
using System.IO;
using System.Windows.Forms;
using bridelio.Views;
using bridelio.Views.TreeNodes;

namespace bridelio
{
	public partial class GroupSettings : Form
	{
		#region PROPERTIES
		private GroupTreeNode mGroupNode;

		/// <summary>
		/// Получить/задать настройки группы коммутаторов
		/// </summary>
		public GroupTreeNode Cfg
		{
			set
			{
				// A null value is replaced by a new default node, so the controls are still filled
				// and Apply has a node to write to.
				if (value == null)
					value = new GroupTreeNode();

				mGroupNode = value;

				mCtlGroupNameVal.Text = value.Text;

				ConComCfg  conCfg = value.ConDevice;
				mCtlConDeviceVal.Baudrate = conCfg.Baudrate;
				mCtlConDeviceVal.Format = conCfg.Format;

				conCfg = value.ConReserve;
				mCtlConReserveVal.Baudrate = conCfg.Baudrate;
				mCtlConReserveVal.Format = conCfg.Format;

				mCtlModeMaskVal.Mask = value.ModeMask;

				SensorCfg sensorCfg = value.InSensor;
				mCtlInSensorMaskVal.Allow = sensorCfg.Allow;
				mCtlInSensorMaskVal.Raise = sensorCfg.Raise;
				mCtlInSensorMaskVal.Names = sensorCfg.Names;
				// The sensor state is cleared here, and Apply writes a state of 0, so this dialog
				// never shows or keeps a live sensor state.
				mCtlInSensorMaskVal.State = null;

				PhaseCfg pcfg = value.InPhase;
				mCtlInPhaseMaskVal.SetMask(InPhaseMask.Mask.En, pcfg.En);
				mCtlInPhaseMaskVal.SetMask(InPhaseMask.Mask.Ap, pcfg.Ap);
				mCtlInPhaseMaskVal.SetMask(InPhaseMask.Mask.Bp, pcfg.Bp);
				mCtlInPhaseMaskVal.SetMask(InPhaseMask.Mask.Cp, pcfg.Cp);
				mCtlInPhaseMaskVal.SetMask(InPhaseMask.Mask.Fp, pcfg.Fp);
				
				TUSupCfg tusupCfg = value.TUSup;
				mCtlTUSupVal.Tmin = tusupCfg.Tmin;
				mCtlTUSupVal.Tmax = tusupCfg.Tmax;
				mCtlTUSupVal.Umin = tusupCfg.Umin;
				mCtlTUSupVal.Umax = tusupCfg.Umax;

				// Converts node units to minutes, then to HHMM. For example, 35 gives 35/5*30 =
				// 210 minutes, then 3*100 + 210%60 = 330, shown as "+0330".
				int tzone = (int)((float)value.TZone / 5 * 30);
				TZone = (short)((tzone >= 0 ? 1 : -1) *
					(Math.Abs(tzone) / 60 * 100 + Math.Abs(tzone) % 60));

				AutoModeTo = value.AutoModeTo;
				FwUpdateTo = value.FwUpdateTo;

				mCtlFwVal.Text = value.FwVersStr;
			}
		}
		#endregion PROPERTIES

		public GroupSettings()
		{
			InitializeComponent();
			mCtlGroupNameVal.Focus();
		}

		/************************************************************************/
		/* CONTROLS HANDD                                                       */
		/************************************************************************/
		/// <summary>
		/// Если нажат ввод, то переходим к следующему контроллу
		/// </summary>
		private void mCtlValueEdit_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter moves focus to the next control in tab order instead of staying in the box.
			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
				this.SelectNextControl((Control)sender, true, true, true, true);
		}

		/// <summary>
		/// Разрешить ввод только цифр
		/// </summary>
		private void mCtlValueEdit_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (sender == mCtlTZoneVal)
			{
				// Key code 8 is Backspace. The time-zone box also accepts sign characters, and the
				// other boxes accept only digits and Backspace.
				if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 &&
					e.KeyChar != '+' && e.KeyChar != '-')
				{
					e.Handled = true;
					return;
				}
			}
			else
			{
				if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
					e.Handled = true;
			}
		}

		/// <summary>
		/// Нормализовать при выходе из контрола
		/// </summary>
		private void mCtlValueEdit_Leave(object sender, EventArgs e)
		{
			// Assigning each property to itself sends the text through the getter's parsing and
			// the setter's formatting, so the box shows the normalized value.
			if (sender == mCtlTZoneVal)
				TZone = TZone;

			else if (sender == mCtlToAutoModeToVal)
				AutoModeTo = AutoModeTo;

			else if (sender == mCtlFwUpdateToVal)
				FwUpdateTo = FwUpdateTo;
		}

		/// <summary>
		/// Получить/задать часовой пояс
		/// </summary>
		private short TZone
		{
			get
			{
				// If the text does not parse, TryParse leaves val at 0, so the result is 0.
				int val = 0;
				if (Int32.TryParse(mCtlTZoneVal.Text, out val))
				{
					int sign = val >= 0 ? 1 : -1;
					val = Math.Abs(val);
					// The magnitude is capped at 1200. Minutes above 30 drop to 30, so "-0545"
					// becomes -530.
					if (val > 1200)
						val = 1200;
					if (val % 100 > 30)
						val = (val / 100 * 100) + 30;
					val *= sign;
				}
				return (short)val;
			}
			set
			{
				int sign = value >= 0 ? 1 : -1;
				value = Math.Abs(value);
				if (value > 1200)
					value = 1200;
				// Minutes round down to 00 or 30. For example, 545 becomes 530, and a negative
				// value keeps its sign only through the prefix.
				value = (short)((value / 100 * 100) + (value % 100 >= 30 ? 30 : 0));
				mCtlTZoneVal.Text = (sign >= 0 ? "+" : "-") + Math.Abs(value).ToString().PadLeft(4, '0');
			}
		}

		/// <summary>
		/// Получить/задать таймаут возврата в Автономный режим
		/// </summary>
		private byte AutoModeTo
		{
			get
			{
				byte val;
				// Text that is empty or not a number from 0 to 255 (such as "300") reads as 255,
				// and 0 reads as 1, so the timeout is always from 1 to 255.
				if (!Byte.TryParse(mCtlToAutoModeToVal.Text, out val)) val = 0xff;
				if (val == 0) val =  0x01;
				return val;
			}
			set
			{
				mCtlToAutoModeToVal.Text = value.ToString();
			}
		}

		/// <summary>
		/// Получить/задать таймаут сброса режима обновления ПО
		/// </summary>
		private byte FwUpdateTo
		{
			get
			{
				byte val;
				// Uses the same rule as AutoModeTo: unparsable text gives 255 and 0 gives 1.
				if (!Byte.TryParse(mCtlFwUpdateToVal.Text, out val)) val = 0xff;
				if (val == 0) val = 0x01;
				return val;
			}
			set
			{
				mCtlFwUpdateToVal.Text = value.ToString();
			}
		}

		/// <summary>
		/// Кнопка применить
		/// </summary>
		private void mCtlApply_Click(object sender, EventArgs e)
		{
			// Writes into the node given to Cfg; the caller sees the changes on that same object.
			mGroupNode.Text = mCtlGroupNameVal.Text;
			mGroupNode.ConDevice = mCtlConDeviceVal.Cfg;
			mGroupNode.ConReserve = mCtlConReserveVal.Cfg;
			mGroupNode.ModeMask = mCtlModeMaskVal.Mask;

			SensorCfg sensorCfg = default(SensorCfg);
			sensorCfg.Allow = (byte)mCtlInSensorMaskVal.Allow;
			sensorCfg.Raise = (byte)mCtlInSensorMaskVal.Raise;
			sensorCfg.Names = mCtlInSensorMaskVal.Names;
			sensorCfg.State = 0;
			mGroupNode.InSensor = sensorCfg;

			PhaseCfg pcfg = default(PhaseCfg);
			pcfg.En = mCtlInPhaseMaskVal.GetMask(InPhaseMask.Mask.En);
			pcfg.Ap = mCtlInPhaseMaskVal.GetMask(InPhaseMask.Mask.Ap);
			pcfg.Bp = mCtlInPhaseMaskVal.GetMask(InPhaseMask.Mask.Bp);
			pcfg.Cp = mCtlInPhaseMaskVal.GetMask(InPhaseMask.Mask.Cp);
			pcfg.Fp = mCtlInPhaseMaskVal.GetMask(InPhaseMask.Mask.Fp);
			mGroupNode.InPhase = pcfg;

			TUSupCfg tusupCfg = default(TUSupCfg);
			tusupCfg.Tmin = mCtlTUSupVal.Tmin;
			tusupCfg.Tmax = mCtlTUSupVal.Tmax;
			tusupCfg.Umin = mCtlTUSupVal.Umin;
			tusupCfg.Umax = mCtlTUSupVal.Umax;
			mGroupNode.TUSup = tusupCfg;

			// Reverses the Cfg conversion. HHMM 330 becomes 3*10 + 5 = 35, and any minutes of 30
			// or more add 5, which is one half hour.
			int tzone = TZone;
			mGroupNode.TZone = (short)((tzone >= 0 ? 1 : -1) *
				(Math.Abs(tzone) / 100 * 10 + (Math.Abs(tzone) % 100 >= 30 ? 5 : 0)));
			
			mGroupNode.AutoModeTo = AutoModeTo;
			mGroupNode.FwUpdateTo = FwUpdateTo;
			mGroupNode.FwVersStr = mCtlFwVal.Text;

			this.DialogResult = DialogResult.OK;
			this.Close();
		}


		/// <summary>
		/// Кнопка изменения версии прошивки
		/// </summary>
		private void mCtlChangeFw_Click(object sender, EventArgs e)
		{
			using var dlg = new OpenFileDialog();
			dlg.InitialDirectory = Path.GetFullPath(@".\firmware");
			dlg.Filter = "All files (*.*)|*.*";
			dlg.RestoreDirectory = true;
			dlg.Multiselect = false;
			
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				// A return of -1 means the file was rejected as firmware, and the shown version is
				// left unchanged.
				int version = AppModel.GetFwVersion(dlg.FileName);
				if (version == -1)
				{
					MessageBox.Show(@"Не является файлом прошивки");
					return ;
				}
				// The version is kept in hundredths: 123 becomes "1.23". The invariant culture
				// keeps the dot separator on every system locale.
				mCtlFwVal.Text = (version / 100f).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// Disposes the designer's component container as well as the form itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}

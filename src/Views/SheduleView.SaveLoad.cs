using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using bridelio.Views.TreeNodes;

namespace bridelio.Views
{
	public partial class SheduleView : UserControl
	{
		/// <summary>
		/// Copies every control value into mShedule. The year is stored as a byte offset from 2000,
		/// so 2024 becomes 24. Any field whose text fails Int32/Int16 parsing stops the method
		/// partway, leaving mShedule partly updated.
		/// </summary>
		private void Apply()
		{
			// флаги разрешения записи в выходы из автоматики 
			mShedule.OutAllow = ToBinary( mCtlOutAllowA, mCtlOutAllowB, mCtlOutAllowC, mCtlOutAllowF );
			// разрешение работы автоматики
			mShedule.MngAllow = ToBinary( mCtlAllowRemote, mCtlAllowSun, mCtlAllowNight, mCtlAllowSensor );
			// Год 
			mShedule.Year = (Byte) ( Int32.Parse( mCtlYear.Text ) - 2000 );
			// настройки для рабочего дня
			mShedule.SunUpW.OutState = ToBinary( mCtlSunUpWA, mCtlSunUpWB, mCtlSunUpWC, mCtlSunUpWF );
			// Sunrise and sunset offsets are parsed as signed 16-bit numbers and throw outside
			// -32768..32767 or on non-numeric text.
			mShedule.SunUpW.Offset = Int16.Parse( mCtlSunUpWOff.Text );
			mShedule.SunDownW.OutState = ToBinary( mCtlSunDownWA, mCtlSunDownWB, mCtlSunDownWC, mCtlSunDownWF );
			mShedule.SunDownW.Offset = Int16.Parse( mCtlSunDownWOff.Text );
			mShedule.NightBegW.OutState = ToBinary( mCtlBegNightWA, mCtlBegNightWB, mCtlBegNightWC, mCtlBegNightWF );
			// Night start and end are read as times of day through TimeToInt, unlike the sun
			// offsets, which are plain numbers.
			mShedule.NightBegW.Offset = TimeToInt( mCtlBegNightWOff.Text );
			mShedule.NightEndW.OutState = ToBinary( mCtlEndNightWA, mCtlEndNightWB, mCtlEndNightWC, mCtlEndNightWF );
			mShedule.NightEndW.Offset = TimeToInt( mCtlEndNightWOff.Text );
			// настройки для выходного дня
			mShedule.SunUpH.OutState = ToBinary( mCtlSunUpHA, mCtlSunUpHB, mCtlSunUpHC, mCtlSunUpHF );
			mShedule.SunUpH.Offset = Int16.Parse( mCtlSunUpHOff.Text );
			mShedule.SunDownH.OutState = ToBinary( mCtlSunDownHA, mCtlSunDownHB, mCtlSunDownHC, mCtlSunDownHF );
			mShedule.SunDownH.Offset = Int16.Parse( mCtlSunDownHOff.Text );
			mShedule.NightBegH.OutState = ToBinary( mCtlBegNightHA, mCtlBegNightHB, mCtlBegNightHC, mCtlBegNightHF );
			mShedule.NightBegH.Offset = TimeToInt( mCtlBegNightHOff.Text );
			mShedule.NightEndH.OutState = ToBinary( mCtlEndNightHA, mCtlEndNightHB, mCtlEndNightHC, mCtlEndNightHF );
			mShedule.NightEndH.Offset = TimeToInt( mCtlEndNightHOff.Text );
			// настройки для предделничного дня
			mShedule.SunUpF.OutState = ToBinary( mCtlSunUpFA, mCtlSunUpFB, mCtlSunUpFC, mCtlSunUpFF );
			mShedule.SunUpF.Offset = Int16.Parse( mCtlSunUpFOff.Text );
			mShedule.SunDownF.OutState = ToBinary( mCtlSunDownFA, mCtlSunDownFB, mCtlSunDownFC, mCtlSunDownFF );
			mShedule.SunDownF.Offset = Int16.Parse( mCtlSunDownFOff.Text );
			mShedule.NightBegF.OutState = ToBinary( mCtlBegNightFA, mCtlBegNightFB, mCtlBegNightFC, mCtlBegNightFF );
			mShedule.NightBegF.Offset = TimeToInt( mCtlBegNightFOff.Text );
			mShedule.NightEndF.OutState = ToBinary( mCtlEndNightFA, mCtlEndNightFB, mCtlEndNightFC, mCtlEndNightFF );
			mShedule.NightEndF.Offset = TimeToInt( mCtlEndNightFOff.Text );
			// субботний день
			mShedule.SunUpS.OutState = ToBinary( mCtlSunUpSA, mCtlSunUpSB, mCtlSunUpSC, mCtlSunUpSF );
			mShedule.SunUpS.Offset = Int16.Parse( mCtlSunUpSOff.Text );
			mShedule.SunDownS.OutState = ToBinary( mCtlSunDownSA, mCtlSunDownSB, mCtlSunDownSC, mCtlSunDownSF );
			mShedule.SunDownS.Offset = Int16.Parse( mCtlSunDownSOff.Text );
			mShedule.NightBegS.OutState = ToBinary( mCtlBegNightSA, mCtlBegNightSB, mCtlBegNightSC, mCtlBegNightSF );
			mShedule.NightBegS.Offset = TimeToInt( mCtlBegNightSOff.Text );
			mShedule.NightEndS.OutState = ToBinary( mCtlEndNightSA, mCtlEndNightSB, mCtlEndNightSC, mCtlEndNightSF );
			mShedule.NightEndS.Offset = TimeToInt( mCtlEndNightSOff.Text );
			// Состояния выходов для работы по датчикам
			// пешеходное от датчика
			mShedule.SensorW.OutOnState = ToBinary( mCtlSensorOnWA, mCtlSensorOnWB, mCtlSensorOnWC, mCtlSensorOnWF );
			mShedule.SensorH.OutOnState = ToBinary( mCtlSensorOnHA, mCtlSensorOnHB, mCtlSensorOnHC, mCtlSensorOnHF );
			mShedule.SensorF.OutOnState = ToBinary( mCtlSensorOnFA, mCtlSensorOnFB, mCtlSensorOnFC, mCtlSensorOnFF );
			mShedule.SensorS.OutOnState = ToBinary( mCtlSensorOnSA, mCtlSensorOnSB, mCtlSensorOnSC, mCtlSensorOnSF );
			// пешеходное нажатие кнопки
			mShedule.SensorW.OutOffState = ToBinary( mCtlSensorOffWA, mCtlSensorOffWB, mCtlSensorOffWC, mCtlSensorOffWF );
			mShedule.SensorH.OutOffState = ToBinary( mCtlSensorOffHA, mCtlSensorOffHB, mCtlSensorOffHC, mCtlSensorOffHF );
			mShedule.SensorF.OutOffState = ToBinary( mCtlSensorOffFA, mCtlSensorOffFB, mCtlSensorOffFC, mCtlSensorOffFF );
			mShedule.SensorS.OutOffState = ToBinary( mCtlSensorOffSA, mCtlSensorOffSB, mCtlSensorOffSC, mCtlSensorOffSF );
			// возврат в исходное состояние
			mShedule.SensorW.OutInitState = ToBinary( mCtlOutInitWA, mCtlOutInitWB, mCtlOutInitWC, mCtlOutInitWF );
			mShedule.SensorH.OutInitState = ToBinary( mCtlOutInitHA, mCtlOutInitHB, mCtlOutInitHC, mCtlOutInitHF );
			mShedule.SensorF.OutInitState = ToBinary( mCtlOutInitFA, mCtlOutInitFB, mCtlOutInitFC, mCtlOutInitFF );
			mShedule.SensorS.OutInitState = ToBinary( mCtlOutInitSA, mCtlOutInitSB, mCtlOutInitSC, mCtlOutInitSF );
			// набираем исключения
			List<ShdExclusion> vExclusions = CollectExclusions();
			// Обрезаем список
			if ( vExclusions.Count > 64 )
			{
				// At most 64 exclusions are kept. For example, with 70 collected, entries 64..69
				// are removed.
				vExclusions.RemoveRange( 64, vExclusions.Count - 64 );
			}
			mShedule.Exclusion = vExclusions.ToArray();
		}

		/// <summary>
		/// Gathers the marks of all calendars as offsets from 1 January of the shown year.
		/// </summary>
		private List<ShdExclusion> CollectExclusions()
		{
			List<ShdExclusion> vExclusions = new List<ShdExclusion>();
			// набираем исключения со всех дней
			foreach ( Control vCtl in this.mCalendarYear.Controls )
			{
				// Every child of mCalendarYear is cast to SheduleCalendar, so any other control
				// placed there throws InvalidCastException.
				SheduleCalendar vCalendar = (SheduleCalendar) vCtl;
				vExclusions.AddRange( vCalendar.Exclusions );
			}
			// Исключения январского календаря смещаем на конец года
			int vOffset = 365 + ( DateTime.IsLeapYear( mShedule.Year + 2000 ) ? 1 : 0 );
			// January exclusions are added 366 or 365 days further on, the length of the shown
			// year, so they come after the rest of the year.
			ShdExclusion[] vExclJan = this.mCalendarJanuary.Exclusions;
			for ( int vIdx = 0; vIdx < vExclJan.Length; vIdx++ )
			{
				// The shift is applied in place to the elements of the array returned by
				// Exclusions.
				vExclJan[vIdx].Offset += (UInt16) vOffset;
			}
			// January entries are appended after all other days, so they are the first ones
			// dropped when the list is trimmed.
			vExclusions.AddRange( vExclJan );
			return vExclusions;
		}

		private void mCtlSave_Click( object sender, EventArgs e )
		{
			mCtlSaveFileDialog.FileName = this.mCtlSheduleNameVal.Text;
			mCtlSaveFileDialog.InitialDirectory = Application.StartupPath + @"\shedule";
			if ( mCtlSaveFileDialog.ShowDialog() == DialogResult.OK )
			{
				// An existing file is never overwritten. The user has to pick a new name to save.
				if ( File.Exists( mCtlSaveFileDialog.FileName ) )
				{
					MessageBox.Show( "Файл с таким именем уже существует. Рассписание не сохранено" );
				}
				else
				{
					// Controls are copied into mShedule before the file is created, so the bytes
					// written reflect the current screen and a field that fails to parse leaves no file.
					try
					{
						Apply();
					}
					catch ( Exception vEx ) when ( vEx is FormatException || vEx is OverflowException )
					{
						MessageBox.Show( "Неверное значение в поле. Расписание не сохранено" );
						return;
					}
					using ( FileStream vStrm = File.Create( mCtlSaveFileDialog.FileName ) )
					{
						byte[] vBytes = mShedule.Bytes;
						vStrm.Write( vBytes, 0, vBytes.Length );
						vStrm.Flush();
					}
					// The name shown without its extension is used as the default file name in
					// both the save and load dialogs.
					mCtlSheduleNameVal.Text = Path.GetFileNameWithoutExtension( mCtlSaveFileDialog.FileName );
				}
			}

		}

		private void mCtlLoad_Click( object sender, EventArgs e )
		{
			mCtlOpenFileDialog.FileName = this.mCtlSheduleNameVal.Text;
			mCtlOpenFileDialog.InitialDirectory = Application.StartupPath + @"\shedule";
			if ( mCtlOpenFileDialog.ShowDialog() == DialogResult.OK )
			{
				// Прочитать файл
				FileInfo vInfo = new FileInfo( mCtlOpenFileDialog.FileName );
				// Files up to 170 bytes (64 marks), the longest that Apply writes, are read. Longer
				// files are ignored without any message.
				if ( vInfo.Length <= 170 )
				{
					byte[] vBytes = File.ReadAllBytes( mCtlOpenFileDialog.FileName );
					mShedule.Bytes = vBytes;
					mCtlSheduleNameVal.Text = Path.GetFileNameWithoutExtension( mCtlOpenFileDialog.FileName );
					// The auto-mode panel is refreshed from the loaded schedule. The calendar is
					// cleared before it is redrawn so that exclusions from the previous schedule
					// do not remain.
					UpdateAutoModePanel();
					ClearCalendar();
					UpdateCalendar();
				}
			}

		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

	}
}

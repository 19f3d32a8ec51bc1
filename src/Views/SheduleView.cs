/*
 * Edits a schedule record held in mShedule through a user control. The record's bit masks become
 * rows of check boxes, its sun offsets and night times become text boxes, and its date exclusions
 * become marks on the month calendars in mCalendarYear plus one calendar for the following
 * January. The constructor sets defaults, then UpdateAutoModePanel and UpdateCalendar copy the
 * record into the controls. Calendar clicks add exclusions tagged with the day type chosen through
 * the day-mark labels, and the per-day-type counts are refreshed. Key and Leave handlers limit
 * what the offset and time boxes accept and normalise their text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Shedule = bridelio.Views.TreeNodes.Shedule;
using ShdExclusion = bridelio.Views.TreeNodes.ShdExclusion;
using DayTypes = bridelio.Views.TreeNodes.ShdExclusion.DayTypes;
using System.Text.RegularExpressions;


namespace bridelio.Views
{
	#region partial class

	public partial class SheduleView : UserControl
    {
		/// <summary>
		/// The schedule record that every Update method reads from. The year buttons also write the
		/// collected exclusions and the changed year back into it.
		/// </summary>
		private Shedule mShedule;
		/// <summary>
		/// The day type given to new exclusions on a calendar click. Its numeric value is also an
		/// index into the W, H, F, S day-mark label array, so the order of those labels must match
		/// the enum.
		/// </summary>
		private DayTypes mSelectedDayType;
		private System.ComponentModel.IContainer components;
		private CheckBox mCtlOutAllowA;
		private CheckBox mCtlOutAllowB;
		private CheckBox mCtlOutAllowC;
		private CheckBox mCtlOutAllowF;
		private CheckBox mCtlSunUpHA;
		private Label mCtlOutAllow;
		private TableLayoutPanel mCtlAutoModePanel;
		private CheckBox mCtlOutInitFA;
		private CheckBox mCtlOutInitFB;
		private CheckBox mCtlOutInitFC;
		private CheckBox mCtlOutInitFF;
		private CheckBox mCtlSunUpSA;
		private CheckBox mCtlSunUpSB;
		private CheckBox mCtlSunUpSC;
		private CheckBox mCtlSunUpSF;
		private CheckBox mCtlSunDownSA;
		private CheckBox mCtlSunDownSB;
		private CheckBox mCtlSunDownSC;
		private CheckBox mCtlSunDownSF;
		private CheckBox mCtlBegNightSA;
		private CheckBox mCtlBegNightSB;
		private CheckBox mCtlBegNightSC;
		private CheckBox mCtlBegNightSF;
		private CheckBox mCtlEndNightSA;
		private CheckBox mCtlEndNightSB;
		private CheckBox mCtlEndNightSC;
		private CheckBox mCtlEndNightSF;
		private CheckBox mCtlOutInitSA;
		private CheckBox mCtlOutInitSB;
		private CheckBox mCtlOutInitSC;
		private CheckBox mCtlOutInitSF;
		private CheckBox mCtlBegNightHB;
		private CheckBox mCtlBegNightHC;
		private CheckBox mCtlBegNightHF;
		private CheckBox mCtlEndNightHA;
		private CheckBox mCtlEndNightHB;
		private CheckBox mCtlEndNightHC;
		private CheckBox mCtlEndNightHF;
		private CheckBox mCtlOutInitHA;
		private CheckBox mCtlOutInitHB;
		private CheckBox mCtlOutInitHC;
		private CheckBox mCtlOutInitHF;
		private CheckBox mCtlSunUpFA;
		private CheckBox mCtlSunUpFB;
		private CheckBox mCtlSunUpFC;
		private CheckBox mCtlSunUpFF;
		private CheckBox mCtlSunDownFA;
		private CheckBox mCtlSunDownFB;
		private CheckBox mCtlSunDownFC;
		private CheckBox mCtlSunDownFF;
		private CheckBox mCtlBegNightFA;
		private CheckBox mCtlBegNightFB;
		private CheckBox mCtlBegNightFC;
		private CheckBox mCtlBegNightFF;
		private CheckBox mCtlEndNightFA;
		private CheckBox mCtlEndNightFB;
		private CheckBox mCtlEndNightFC;
		private CheckBox mCtlEndNightFF;
		private CheckBox mCtlSunUpWF;
		private CheckBox mCtlSunDownWA;
		private CheckBox mCtlSunDownWB;
		private CheckBox mCtlSunDownWC;
		private CheckBox mCtlSunDownWF;
		private CheckBox mCtlBegNightWA;
		private CheckBox mCtlBegNightWB;
		private CheckBox mCtlBegNightWC;
		private CheckBox mCtlBegNightWF;
		private CheckBox mCtlEndNightWA;
		private CheckBox mCtlEndNightWB;
		private CheckBox mCtlEndNightWC;
		private CheckBox mCtlEndNightWF;
		private CheckBox mCtlOutInitWA;
		private CheckBox mCtlOutInitWB;
		private CheckBox mCtlOutInitWC;
		private CheckBox mCtlOutInitWF;
		private CheckBox mCtlSunUpHB;
		private CheckBox mCtlSunUpHC;
		private CheckBox mCtlSunUpHF;
		private CheckBox mCtlSunDownHA;
		private CheckBox mCtlSunDownHB;
		private CheckBox mCtlSunDownHC;
		private CheckBox mCtlSunDownHF;
		private CheckBox mCtlBegNightHA;
		private CheckBox mCtlSunUpWC;
		private CheckBox mCtlAllowNight;
		private CheckBox mCtlSunUpWA;
		private CheckBox mCtlSensorOffSF;
		private CheckBox mCtlSensorOnHA;
		private CheckBox mCtlSunUpWB;
		private CheckBox mCtlSensorOnFA;
		private CheckBox mCtlSensorOffFF;
		private CheckBox mCtlSensorOnSA;
		private CheckBox mCtlSensorOffHF;
		private CheckBox mCtlSensorOnHB;
		private CheckBox mCtlSensorOffWF;
		private CheckBox mCtlSensorOnFB;
		private CheckBox mCtlSensorOffSC;
		private CheckBox mCtlSensorOnSB;
		private CheckBox mCtlSensorOffFC;
		private CheckBox mCtlSensorOnHC;
		private CheckBox mCtlSensorOffHC;
		private CheckBox mCtlSensorOnFC;
		private CheckBox mCtlSensorOffWC;
		private CheckBox mCtlSensorOnSC;
		private CheckBox mCtlSensorOffSB;
		private CheckBox mCtlSensorOnWA;
		private CheckBox mCtlSensorOffFB;
		private CheckBox mCtlSensorOnWB;
		private CheckBox mCtlSensorOffHB;
		private CheckBox mCtlSensorOnWC;
		private CheckBox mCtlSensorOffWB;
		private CheckBox mCtlSensorOnWF;
		private CheckBox mCtlSensorOffSA;
		private CheckBox mCtlSensorOnHF;
		private CheckBox mCtlSensorOffFA;
		private CheckBox mCtlSensorOnFF;
		private CheckBox mCtlSensorOffHA;
		private CheckBox mCtlSensorOnSF;
		private CheckBox mCtlSensorOffWA;
		private Label mCtlDayType;
		private CheckBox mCtlAllowSensor;
		private CheckBox mCtlAllowSun;
		private Label mCtlSensorOn;
		private Label mCtlSensorOff;
		private Label mCtlSunUp;
		private Label mCtlSunDown;
		private Label mCtlBegNight;
		private Label mCtlEndNight;
		private Label mCtlOutInit;
		private Label mCtlSensorOnA;
		private Label mCtlSensorOnB;
		private Label mCtlSensorOnC;
		private Label mCtlSensorOnF;
		private Label mCtlSensorOffA;
		private Label mCtlSensorOffB;
		private Label mCtlSensorOffC;
		private Label mCtlSensorOffF;
		private Label mCtlSunUpOff;
		private Label mCtlSunUpA;
		private Label mCtlSunUpB;
		private Label mCtlSunUpC;
		private Label mCtlSunUpF;
		private Label mCtlSunDownOff;
		private Label mCtlSunDownA;
		private Label mCtlSunDownB;
		private Label mCtlSunDownC;
		private Label mCtlSunDownF;
		private Label mCtlBegNightOff;
		private Label mCtlBegNightA;
		private Label mCtlBegNightB;
		private Label mCtlBegNightC;
		private Label mCtlBegNightF;
		private Label mCtlEndNightOff;
		private Label mCtlEndNightA;
		private Label mCtlEndNightB;
		private Label mCtlEndNightC;
		private Label mCtlEndNightF;
		private Label mCtlOutInitA;
		private Label mCtlOutInitB;
		private Label mCtlOutInitC;
		private Label mCtlOutInitF;
		private Label mCtlDayTypeW;
		private Label mCtlDayTypeH;
		private Label mCtlDayTypeF;
		private Label mCtlDayTypeS;
		private Label mCtlAllowRemoteL;
		private CheckBox mCtlAllowRemote;
		private Label mCtlTitleAutoCtl;
		private Label mCtlTitleCalendar;
		private Label mCtlTitleCalculator;
		private TableLayoutPanel mCtlCalendarPanel;
		private TableLayoutPanel mCtlDayMarkPanel;
		private Label mCtlSDayMark;
		private Label mCtlFDayMark;
		private Label mCtlHDayMark;
		private Label mCtlWDayMark;
		/// <summary>
		/// Shows January of the year after mShedule.Year. Its exclusions use offsets counted from
		/// its own 1 January, not from the shown year.
		/// </summary>
		private SheduleCalendar mCalendarJanuary;
		/// <summary>
		/// Holds the month calendars. UpdateCalendar gives child i the month i + 1, so the child
		/// order must run January to December.
		/// </summary>
		private FlowLayoutPanel mCalendarYear;
		private Label mCtlWDayMarkYear;
		private Label mCtlHDayMarkYear;
		private Label mCtlFDayMarkYear;
		private Label mCtlSDayMarkYear;
		private Label mCtlWDayMarkJanuary;
		private Label mCtlHDayMarkJanuary;
		private Label mCtlFDayMarkJanuary;
		private Label mCtlSDayMarkJanuary;
		private Label mCtlYear;
		private Label mCtlYearM;
		private Label mCtlYearP;
		private SheduleCalendar sheduleCalendar1;
		private SheduleCalendar sheduleCalendar2;
		private SheduleCalendar sheduleCalendar3;
		private SheduleCalendar sheduleCalendar4;
		private SheduleCalendar sheduleCalendar5;
		private SheduleCalendar sheduleCalendar6;
		private SheduleCalendar sheduleCalendar7;
		private SheduleCalendar sheduleCalendar8;
		private SheduleCalendar sheduleCalendar9;
		private SheduleCalendar sheduleCalendar10;
		private SheduleCalendar sheduleCalendar11;
		private SheduleCalendar sheduleCalendar12;
		private Label mCtlSheduleName;
		private Label mCtlSheduleNameVal;
		private Label mCtlSave;
		private Label mCtlLoad;
		/// <summary>
		/// Sun offset boxes, one per day type. Their text is clamped to -180..180 by
		/// mCtlSunUpDown_Leave.
		/// </summary>
		private TextBox mCtlSunUpWOff;
		private TextBox mCtlSunDownWOff;
		private TextBox mCtlSunUpHOff;
		private TextBox mCtlSunUpFOff;
		private TextBox mCtlSunUpSOff;
		private TextBox mCtlSunDownFOff;
		private TextBox mCtlSunDownHOff;
		private TextBox mCtlSunDownSOff;
		/// <summary>
		/// Night begin and end boxes show minutes since midnight as HH:MM, through IntToTime and
		/// TimeToInt.
		/// </summary>
		private TextBox mCtlBegNightWOff;
		private TextBox mCtlBegNightHOff;
		private TextBox mCtlBegNightFOff;
		private TextBox mCtlBegNightSOff;
		private TextBox mCtlEndNightWOff;
		private TextBox mCtlEndNightHOff;
		private TextBox mCtlEndNightFOff;
		private TextBox mCtlEndNightSOff;
		private SaveFileDialog mCtlSaveFileDialog;
		private OpenFileDialog mCtlOpenFileDialog;

		/// <summary>
		/// Defaults are written to the record before the Update calls, so the first display already
		/// shows them. With OutAllow 0x07, boxes A, B and C are checked and F is not. With MngAllow
		/// 0x01, only remote management is checked. Year is stored as years after 2000, so 2024
		/// becomes 24.
		/// </summary>
		public SheduleView()
        {
            InitializeComponent();
			
			this.mShedule.OutAllow = 0x07;
			this.mShedule.MngAllow = 0x01;
			this.mShedule.Year = (byte)(DateTime.Now.Year - 2000);
			
			this.UpdateAutoModePanel();
			this.UpdateCalendar();
			
        }
		
		/// <summary>
		/// Every child of mCalendarYear is cast to SheduleCalendar, so any other kind of control in
		/// that panel would throw here.
		/// </summary>
		private void ClearCalendar()
		{
			foreach (SheduleCalendar calendar in this.mCalendarYear.Controls)
			{
				calendar.ClearExclusions();
			}
			
			this.mCalendarJanuary.ClearExclusions();
		
		}
		
		/// <summary>
		/// Copies each record field into its row of four boxes, in the order A, B, C, F. Bit 0 goes
		/// to the first box, as FromBinary does. Rows are repeated for each day-type suffix W, H,
		/// F, S. Sun offsets are shown as plain signed numbers, while night begin and end are shown
		/// as HH:MM through IntToTime.
		/// </summary>
		private void UpdateAutoModePanel()
		{
			this.FromBinary(
				new []{this.mCtlOutAllowA, this.mCtlOutAllowB, this.mCtlOutAllowC, this.mCtlOutAllowF},
				
				this.mShedule.OutAllow
				);
			
			this.FromBinary(
				new []{this.mCtlAllowRemote, this.mCtlAllowSun, this.mCtlAllowNight, this.mCtlAllowSensor},
				
				this.mShedule.MngAllow
				);
			
			// The management row above uses a different order: remote, sun, night, sensor map to
			// bits 0 to 3.
			this.FromBinary(
				new []{this.mCtlSunUpWA, this.mCtlSunUpWB, this.mCtlSunUpWC, this.mCtlSunUpWF},
				
				this.mShedule.SunUpW.OutState	
				);

			this.mCtlSunUpWOff.Text = "" + this.mShedule.SunUpW.Offset;

			this.FromBinary(
				new []{this.mCtlSunUpHA, this.mCtlSunUpHB, this.mCtlSunUpHC, this.mCtlSunUpHF},
				this.mShedule.SunUpH.OutState	
				);

			this.mCtlSunUpHOff.Text = "" + this.mShedule.SunUpH.Offset;

			this.FromBinary(
				new []{this.mCtlSunUpFA, this.mCtlSunUpFB, this.mCtlSunUpFC, this.mCtlSunUpFF},
				this.mShedule.SunUpF.OutState	
				);

			this.mCtlSunUpFOff.Text = "" + this.mShedule.SunUpF.Offset;

			this.FromBinary(
				new []{this.mCtlSunUpSA, this.mCtlSunUpSB, this.mCtlSunUpSC, this.mCtlSunUpSF},
				this.mShedule.SunUpS.OutState	
				);

			this.mCtlSunUpSOff.Text = "" + this.mShedule.SunUpS.Offset;
				
			this.FromBinary(
				new []{this.mCtlSunDownWA, this.mCtlSunDownWB, this.mCtlSunDownWC, this.mCtlSunDownWF},
				this.mShedule.SunDownW.OutState	
				);

			this.mCtlSunDownWOff.Text = "" + this.mShedule.SunDownW.Offset;

			this.FromBinary(
				new []{this.mCtlSunDownHA, this.mCtlSunDownHB, this.mCtlSunDownHC, this.mCtlSunDownHF},
				this.mShedule.SunDownH.OutState	
				);

			this.mCtlSunDownHOff.Text = "" + this.mShedule.SunDownH.Offset;

			this.FromBinary(
				new []{this.mCtlSunDownFA, this.mCtlSunDownFB, this.mCtlSunDownFC, this.mCtlSunDownFF},
				this.mShedule.SunDownF.OutState	
				);

			this.mCtlSunDownFOff.Text = "" + this.mShedule.SunDownF.Offset;

			this.FromBinary(
				new []{this.mCtlSunDownSA, this.mCtlSunDownSB, this.mCtlSunDownSC, this.mCtlSunDownSF},
				this.mShedule.SunDownS.OutState	
				);

			this.mCtlSunDownSOff.Text = "" + this.mShedule.SunDownS.Offset;

			this.FromBinary(
				new []{this.mCtlBegNightWA, this.mCtlBegNightWB, this.mCtlBegNightWC, this.mCtlBegNightWF},
				this.mShedule.NightBegW.OutState	
				);

			// Night offsets are minutes since midnight. A value of 450 is shown as "07:30".
			this.mCtlBegNightWOff.Text = this.IntToTime(this.mShedule.NightBegW.Offset);

			this.FromBinary(
				new []{this.mCtlBegNightHA, this.mCtlBegNightHB, this.mCtlBegNightHC, this.mCtlBegNightHF},
				this.mShedule.NightBegH.OutState	
				);

			this.mCtlBegNightHOff.Text = this.IntToTime(this.mShedule.NightBegH.Offset);

			this.FromBinary(
				new []{this.mCtlBegNightFA, this.mCtlBegNightFB, this.mCtlBegNightFC, this.mCtlBegNightFF},
				this.mShedule.NightBegF.OutState	
				);

			this.mCtlBegNightFOff.Text = this.IntToTime(this.mShedule.NightBegF.Offset);

			this.FromBinary(
				new []{this.mCtlBegNightSA, this.mCtlBegNightSB, this.mCtlBegNightSC, this.mCtlBegNightSF},
				this.mShedule.NightBegS.OutState	
				);

			this.mCtlBegNightSOff.Text = this.IntToTime(this.mShedule.NightBegS.Offset);
				
			this.FromBinary(
				new []{this.mCtlEndNightWA, this.mCtlEndNightWB, this.mCtlEndNightWC, this.mCtlEndNightWF},
				this.mShedule.NightEndW.OutState	
				);

			this.mCtlEndNightWOff.Text = this.IntToTime(this.mShedule.NightEndW.Offset);

			this.FromBinary(
				new []{this.mCtlEndNightHA, this.mCtlEndNightHB, this.mCtlEndNightHC, this.mCtlEndNightHF},
				this.mShedule.NightEndH.OutState	
				);

			this.mCtlEndNightHOff.Text = this.IntToTime(this.mShedule.NightEndH.Offset);

			this.FromBinary(
				new []{this.mCtlEndNightFA, this.mCtlEndNightFB, this.mCtlEndNightFC, this.mCtlEndNightFF},
				this.mShedule.NightEndF.OutState	
				);

			this.mCtlEndNightFOff.Text = this.IntToTime(this.mShedule.NightEndF.Offset);

			this.FromBinary(
				new []{this.mCtlEndNightSA, this.mCtlEndNightSB, this.mCtlEndNightSC, this.mCtlEndNightSF},
				this.mShedule.NightEndS.OutState	
				);

			this.mCtlEndNightSOff.Text = this.IntToTime(this.mShedule.NightEndS.Offset);


			
			// Sensor settings have three masks per day type, with no offset: the state on
			// switch-on, on switch-off, and the initial state.
			this.FromBinary(
				new []{this.mCtlSensorOnWA, this.mCtlSensorOnWB, this.mCtlSensorOnWC, this.mCtlSensorOnWF},
				
				this.mShedule.SensorW.OutOnState	
				);

			this.FromBinary(
				new []{this.mCtlSensorOnHA, this.mCtlSensorOnHB, this.mCtlSensorOnHC, this.mCtlSensorOnHF},
				
				this.mShedule.SensorH.OutOnState	
				);

			this.FromBinary(
				new []{this.mCtlSensorOnFA, this.mCtlSensorOnFB, this.mCtlSensorOnFC, this.mCtlSensorOnFF},
				
				this.mShedule.SensorF.OutOnState	
				);

			this.FromBinary(
				new []{this.mCtlSensorOnSA, this.mCtlSensorOnSB, this.mCtlSensorOnSC, this.mCtlSensorOnSF},
				
				this.mShedule.SensorS.OutOnState	
				);
				
			this.FromBinary(
				new []{this.mCtlSensorOffWA, this.mCtlSensorOffWB, this.mCtlSensorOffWC, this.mCtlSensorOffWF},

				this.mShedule.SensorW.OutOffState	
				);

			this.FromBinary(
				new []{this.mCtlSensorOffHA, this.mCtlSensorOffHB, this.mCtlSensorOffHC, this.mCtlSensorOffHF},

				this.mShedule.SensorH.OutOffState	
				);

			this.FromBinary(
				new []{this.mCtlSensorOffFA, this.mCtlSensorOffFB, this.mCtlSensorOffFC, this.mCtlSensorOffFF},

				this.mShedule.SensorF.OutOffState	
				);

			this.FromBinary(
				new []{this.mCtlSensorOffSA, this.mCtlSensorOffSB, this.mCtlSensorOffSC, this.mCtlSensorOffSF},

				this.mShedule.SensorS.OutOffState	
				);


			this.FromBinary(
				new []{this.mCtlOutInitWA, this.mCtlOutInitWB, this.mCtlOutInitWC, this.mCtlOutInitWF},
				
				this.mShedule.SensorW.OutInitState	
				);

			this.FromBinary(
				new []{this.mCtlOutInitHA, this.mCtlOutInitHB, this.mCtlOutInitHC, this.mCtlOutInitHF},
				
				this.mShedule.SensorH.OutInitState	
				);

			this.FromBinary(
				new []{this.mCtlOutInitFA, this.mCtlOutInitFB, this.mCtlOutInitFC, this.mCtlOutInitFF},
				
				this.mShedule.SensorF.OutInitState	
				);

			this.FromBinary(
				new []{this.mCtlOutInitSA, this.mCtlOutInitSB, this.mCtlOutInitSC, this.mCtlOutInitSF},
				
				this.mShedule.SensorS.OutInitState	
				);			
		}
		
		/// <summary>
		/// Sets each month calendar's start date, then spreads the record's exclusions between the
		/// shown year and the next January, and finally recomputes both sets of counts.
		/// </summary>
		private void UpdateCalendar()
		{
			this.mCtlYear.Text = "" + (this.mShedule.Year + 2000);		

			var calendars = this.mCalendarYear.Controls;

			for (int i = 0; i < calendars.Count; i++)
			{
				SheduleCalendar calendar = (SheduleCalendar)calendars[i];
				// Index i of the panel becomes month i + 1, so the first child shows January of
				// 2000 + Year.
				calendar.Start = new DateTime(this.mShedule.Year + 2000, (i + 1), 1);			
			}
		
			this.mCalendarJanuary.Start = new DateTime(this.mShedule.Year + 2000 + 1, 1, 1);

			// With Year 24 this gives 366 because 2024 is a leap year, and 365 otherwise.
			int daysInYear = 365 + (DateTime.IsLeapYear(this.mShedule.Year + 2000) ? 1 : 0);

			if ((this.mShedule.Exclusion != null))
			{
				foreach (ShdExclusion shdExclusion in this.mShedule.Exclusion)
				{
					// Offsets count from 1 for 1 January, so a dist of zero or more means the offset
					// lies inside the shown year. Otherwise the exclusion belongs to the next
					// January, and daysInYear is subtracted from its offset.
					int dist = daysInYear - shdExclusion.Offset;
					
					// In 2024, offset 60 gives dist 306 and goes to a month calendar. Offset 370
					// gives dist -4 and goes to the January calendar.
					if (dist >= 0)
					{
						// The month is found by adding the offset less one to 1 January of the shown
						// year, and its index picks the matching month calendar.
						int month = new DateTime(this.mShedule.Year + 2000, 1, 1).AddDays(shdExclusion.Offset - 1).Month - 1;
						// Index 0 to 11 is used directly as a child index of mCalendarYear. Offset
						// 60 in 2024 lands on 29 February, which is index 1, the second child.
						SheduleCalendar calendar = (SheduleCalendar)calendars[month];
						calendar.SetExclusion(shdExclusion);			
					}
					else
					{
						ShdExclusion shd = shdExclusion;
						// Continuing the example, offset 370 minus 366 gives offset 4 on the
						// January calendar, which is 4 January of the next year.
						shd.Offset = (ushort)(shd.Offset - daysInYear);

						this.mCalendarJanuary.SetExclusion(shd);
					}
				}				
			}

			

			// Both count displays depend on the exclusions just set, so they must run after the
			// loop.
			this.UpdateYearStat();
			this.UpdateJanuaryStat();		
		}
		
		/// <summary>
		/// Adds the Stat arrays of all month calendars entry by entry. Index 0 to 3 follows the
		/// same W, H, F, S order as the labels, and each calendar's Stat must have at least four
		/// entries.
		/// </summary>
		private void UpdateYearStat()
		{
			int[] stat = new int[4];

			Label[] labels = new []{this.mCtlWDayMarkYear, this.mCtlHDayMarkYear, this.mCtlFDayMarkYear, this.mCtlSDayMarkYear};

			System.Windows.Forms.Control.ControlCollection calendars = this.mCalendarYear.Controls;

			for (int i = 0; i < calendars.Count; i++)
			{
				SheduleCalendar calendar = (SheduleCalendar)calendars[i];
				int[] calendarStat = calendar.Stat;
				
				for (int j = 0; j < 4; j++)
				{
					stat[j] += calendarStat[j];
				}
			}

			for (int j = 0; j < 4; j++)
			{
				labels[j].Text = "" + stat[j];
			}
		}

		/// <summary>
		/// Shows the January calendar's own counts, kept apart from the yearly totals.
		/// </summary>
		private void UpdateJanuaryStat()
		{
			Label[] labels = new []{this.mCtlWDayMarkJanuary, this.mCtlHDayMarkJanuary, this.mCtlFDayMarkJanuary, this.mCtlSDayMarkJanuary};
			int[] stat = this.mCalendarJanuary.Stat;
			
			for (int j = 0; j < 4; j++)
			{
				labels[j].Text = "" + stat[j];
			}
		}

		#endregion
		
		#region event handlers
		
		/// <summary>
		/// Both year buttons share this handler, and the sender picks the direction. Year is a
		/// byte, so it changes by one per click and goes through UpdateCalendar again.
		/// </summary>
		private void mCtlYearMP_Click(object sender, EventArgs e)
		{
			// The marks on screen are cleared and set again in the new year, so the counts
			// follow them.
			this.mShedule.Exclusion = this.CollectExclusions().ToArray();
			this.ClearCalendar();
			if (sender == this.mCtlYearM)
			{
				this.mShedule.Year--;
			}
			else if (sender == this.mCtlYearP)
			{
				this.mShedule.Year++;
			}

			this.UpdateCalendar();
		}
		
		/// <summary>
		/// The label that was selected is turned back to black and the new one to blue. Clicking
		/// the label that is already selected changes nothing.
		/// </summary>
		private void mCtlDayMark_Click(object sender, EventArgs e)
		{
			Label[] labels = new []{this.mCtlWDayMark, this.mCtlHDayMark, this.mCtlFDayMark, this.mCtlSDayMark};
			
			int index = Array.FindIndex(labels, element => element == sender);

			if (index != (byte)this.mSelectedDayType)
			{
				labels[(byte)this.mSelectedDayType].ForeColor = System.Drawing.Color.Black;
				this.mSelectedDayType = (DayTypes)index;
				labels[(byte)this.mSelectedDayType].ForeColor = System.Drawing.Color.Blue;
			}
		}
		
		/// <summary>
		/// The new exclusion's offset is the day-of-year of the clicked date. On the January
		/// calendar that is 1 to 31, which matches the reduced offsets UpdateCalendar hands to it.
		/// </summary>
		private void sheduleCalendar_MouseUp(object sender, MouseEventArgs e)
		{
			SheduleCalendar calendar = (SheduleCalendar)sender;
			
			ShdExclusion sheduleExclusion = new ShdExclusion();
			sheduleExclusion.DayType = (byte)this.mSelectedDayType;
			sheduleExclusion.Offset = (ushort)calendar.SelectedDay.DayOfYear;

			
			
			// Counts are refreshed only when SetExclusion returns true, and only for the side that
			// changed: the January counts or the yearly totals.
			if (calendar.SetExclusion(sheduleExclusion))
			{
				if (sender == this.mCalendarJanuary)
				{
					this.UpdateJanuaryStat();

					
				}
				else
				{
					this.UpdateYearStat();
				}
			}
		}

		private void mCtlSunUpDown_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only digits, backspace (char 8), '+' and '-' get through. Text can still arrive by
			// other routes, and the Leave handler normalises whatever ends up in the box.
			if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '+' && e.KeyChar != '-')
			{
				e.Handled = true;
			}
		}

		private void mCtlSunUpDown_Leave(object sender, EventArgs e)
		{
			TextBox tb = sender as TextBox;

			short value;

			// Text that does not parse, such as "", "+" or "99999" (outside the short range),
			// becomes 0. "+5" parses and is written back as "5".
			if (short.TryParse(tb.Text, out value))
			{
				// Sun offsets are kept within -180..180, so 250 becomes 180 and -300 becomes -180.
				if (value > 180)
				{
					value = 180;
				}
				else if (value < -180)
				{
					value = -180;
				}
			}
			else
			{
				value = 0;
			}

			tb.Text = "" + value;
		}

		private void mCtlNight_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only digits, backspace and ':' are allowed. The format itself is checked in
			// TimeToInt when the box loses focus.
			if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != ':')
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Parses "HH:MM" into minutes since midnight, so "07:30" gives 450. The whole text must be
		/// two digits, a colon and two digits. Hours above 23, minutes above 59, or no match all
		/// give 0, which shows as "00:00".
		/// </summary>
		private ushort TimeToInt(String text)
		{
			// -1 marks "no valid time yet". Each failing check leaves it in place, and it is
			// turned into 0 below.
			int ret = -1;

			if (Regex.IsMatch(text,@"^\d{2}:\d{2}$"))
			{
				string[] parts = text.Split(new char[] { ':' });

				int hours = int.Parse(parts[0].PadLeft(2, '0'));
				
				if (hours <= 23)
				{
					int minutes = int.Parse(parts[1].PadLeft(2, '0'));

					if (minutes <= 59)
					{
						ret = ((hours * 60) + minutes);
					}
				}
			}

			if (ret == -1)
			{
				ret = 0;
			}

			return (ushort)ret;
		}

		/// <summary>
		/// Hours wrap modulo 24, so 1500 minutes is shown as "01:00". 450 gives "07:30".
		/// </summary>
		private string IntToTime(int time)		
		{
			int hours = (time / 60) % 24;

			return hours.ToString().PadLeft(2, '0') + ":" + (time % 60).ToString().PadLeft(2, '0');
		}


		/// <summary>
		/// Round-trips the text through minutes, so a valid "07:30" stays the same. "7:30" fails
		/// the two-digit pattern and becomes "00:00".
		/// </summary>
		private void mCtlNight_Leave(object sender, EventArgs e)
		{
			TextBox tb = sender as TextBox;

			ushort value = this.TimeToInt(tb.Text);
			
			tb.Text = this.IntToTime(value);
		}

		/// <summary>
		/// Box i sets bit i, in array order. A null or unchecked box still uses up its bit
		/// position. With A and C checked the result is 0b0101 = 5. Only the low eight bits survive
		/// the byte cast.
		/// </summary>
		private byte ToBinary(params CheckBox[] chs)
		{
			int binary = 0;
			int bit = 0;

			foreach (CheckBox chk in chs)
			{
				if (chk != null && chk.Checked)
				{
					binary |= 1 << bit;
				}

				bit++;
			}

			return (byte)binary;
		}

		/// <summary>
		/// The inverse of ToBinary: bit i sets box i. Bits beyond the array length are ignored, and
		/// null entries are skipped.
		/// </summary>
		private void FromBinary(CheckBox[] chs, int value)
		{
			for (int bit = 0; bit < chs.Length; bit++)
			{
				if (chs[bit] != null)
				{
					chs[bit].Checked = (value & (1 << bit)) != 0;
				}
			}
		}

		/// <summary>
		/// Works out the management mask with the clicked box's bit flipped, and flips that box's
		/// Checked only when that mask is non-zero. With the mask at 0x01 and the remote box
		/// clicked, 0x01 ^ 0x01 = 0, so nothing is flipped.
		/// </summary>
		private void mCtlAllowCheck_Click(object sender, EventArgs e)
		{
			CheckBox[] chs = new []{this.mCtlAllowRemote, this.mCtlAllowSun, this.mCtlAllowNight, this.mCtlAllowSensor};

			int index = Array.FindIndex(chs, element => element == sender);
			
			int test = ToBinary(chs) ^ (1 << index);
			
			if (test!=0)
			{
				chs[index].Checked = !chs[index].Checked;
			}
		}
		#endregion
	}
}

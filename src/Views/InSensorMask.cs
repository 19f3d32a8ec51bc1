/*
 * A four-row sensor grid shows each sensor's allowed flag as a check box in column 1, its raised
 * flag as a "0"/"1" label in column 2, its name in column 3 and an optional state in column 4. The
 * properties pack and unpack these by finding cells by grid position, with bit i mapping to row
 * i+1. When ChangeAllow is true, clicks toggle the flags. Double-clicking a name in row 3 or 4
 * shows an overlay text box, and CompleteEdit copies its text back on Enter, on focus loss or on
 * resize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using bridelio.Views.TreeNodes;

namespace bridelio.Views
{
	public partial class InSensorMask : UserControl
	{
		bool mChangeAllow;
		public InSensorMask()
		{
			InitializeComponent();
			
			// Вместо VS DESIGNER
			mCtlSensorEdit.AutoSize = false;
			// Seeding every raised label with "0" gives the Raise getter and mCtlRStt_Click digits
			// to parse, and a null State starts column 4 collapsed.
			Raise = 0;
			Allow = 0;
			State = null;
		}
		//--
		public bool ChangeAllow
		{
			get { return mChangeAllow; }
			set { mChangeAllow = value; }
		}
		//--
		public int Raise
		{
			get
			{
				int val = 0;
				for (int i=0; i<4; i++)
				{
					// Labels reading "1","0","1","0" give 1|0|4|0 = 5.
					val |= (int.Parse(mCtlPanel.GetControlFromPosition(2, i + 1).Text) << i);
				}
				return val;
			}
			set
			{
				for (int i=0; i<4; i++)
				{
					mCtlPanel.GetControlFromPosition(2, i + 1).Text = ((value >> i) & 1).ToString();
				}
			}
		}
		//--
		public int Allow
		{
			get
			{
				int val = 0;
				for (int i=0; i<4; i++)
				{
					// Row 2 has no check box, so the cast yields null and bit 1 is always 0;
					// setting 15 reads back as 13.
					var chkBox = mCtlPanel.GetControlFromPosition(1, i + 1) as CheckBox;
					if (chkBox != null)
					{
						val |= ((chkBox.Checked ? 1 : 0) << i);
					}
				}
				return val;
			}
			set
			{
				for (int i=0; i<4; i++)
				{
					var chkBox = mCtlPanel.GetControlFromPosition(1, i + 1) as CheckBox;
					if (chkBox != null)
					{
						chkBox.Checked = (((value >> i) & 1) == 0 ? false : true);
					}
				}
			}
		}
		//--
		public string[] Names
		{
			get
			{
				string[] names = new string[4];
				for (int i=0; i<4; i++)
				{
					var lbl = mCtlPanel.GetControlFromPosition(3, i + 1) as Label;
					if (lbl != null)
					{
						names[i] = lbl.Text;
					}
				}
				return names;
			}
			set
			{
				if (value == null || value.Length != 4)
				{
					new ArgumentException();
				}
				
				// Only entries 2 and 3 are written, into rows 3 and 4.
				for (int i=2; i<4; i++)
				{
					var lbl = mCtlPanel.GetControlFromPosition(3, i + 1) as Label;
					if (lbl != null)
					{
						lbl.Text = value[i];
					}
				}
			}
		}
		//--
		public SensorState[] State
		{			
			set
			{
				// Скрыть или показать колонку
				if (value == null)
				{
					mCtlPanel.ColumnStyles[4].Width = 0;
					return;
				}
				// Показать колонку и установить данные
				for (int i=0; i<4; i++)
				{
					var cellLabel = mCtlPanel.GetControlFromPosition(4, i + 1);
					// The array needs at least four entries; the column becomes 48 wide only after
					// every cell is filled.
					cellLabel.Text = value[i].ToString();
					cellLabel.BackColor = (value[i].State ? Color.Red : this.BackColor);
				}
				mCtlPanel.ColumnStyles[4].Width = 48;
			}
		}
		
		//--
		void mCtlPanel_SizeChanged(object sender, EventArgs e)
		{
			CompleteEdit();
		}
		//--
		void mCtlSensorName_DoubleClick(object sender, EventArgs e)
		{
			if (!mChangeAllow)
			{
				return;
			}
			var pos = mCtlPanel.GetCellPosition((Control)sender);
			mCtlSensorEdit.Bounds = ((Control)sender).Bounds; 
			mCtlSensorEdit.Text = mCtlPanel.GetControlFromPosition(pos.Column, pos.Row).Text;
			// Tag holds the zero-based sensor index, and CompleteEdit adds 1 to get the row back.
			mCtlSensorEdit.Tag = pos.Row - 1;
			mCtlSensorEdit.Visible = true;
			mCtlSensorEdit.Focus();
		}
		//--
		void mCtlSensorEdit_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				CompleteEdit();
			}
		}
		//--
		void mCtlSensorEdit_Leave(object sender, EventArgs e)
		{
			CompleteEdit();
		}
		//--
		void CompleteEdit()
		{
			if (mCtlSensorEdit.Visible)
			{
				// Hiding first means a repeat call, such as a Leave raised as focus moves off the
				// hidden box, finds Visible false and writes nothing.
				mCtlSensorEdit.Visible = false;
				mCtlPanel.GetControlFromPosition(3, (int)mCtlSensorEdit.Tag + 1).Text = mCtlSensorEdit.Text;
			}
		}
		//--
		RectangleF GetCellRect(TableLayoutPanel tPanel, int col, int row)
		{
			// Horizontal
			float x = 0;
			for (int i=0; i<col; i++)
			{
				// Column 3 starts at 24+24+76 = 124; the Percent column contributes its
				// percentage, not pixels.
				x += tPanel.ColumnStyles[i].Width;
			}
			// Vertical
			float y = 0;
			for (int i=0; i<row; i++)
			{
				y += tPanel.RowStyles[i].Height;
			}
			// Result
			return new RectangleF(x, y, tPanel.ColumnStyles[col].Width, tPanel.RowStyles[row].Height);
		}
		//--
		//--
		void mCtlRStt_Click(object sender, EventArgs e)
		{
			if (!mChangeAllow)
			{
				return;
			}
			var label = sender as Label;
			// "0" gives 1&1 = 1, and "1" gives 2&1 = 0.
			label.Text = ((int.Parse(label.Text) + 1) & 1).ToString();
		}
		//--
		void mCtlCheck_Click(object sender, EventArgs e)
		{
			if (!mChangeAllow)
			{
				return;
			}
			var chk = (CheckBox)sender;
			// AutoCheck is off, so a click changes the box only through this toggle.
			chk.Checked = !chk.Checked;
		}
	}
}

/*
 * Shows a temperature and a supply-voltage reading, each with a lower and an upper limit, and
 * colours the title and the crossed limit red when a reading leaves its range. Every value starts
 * as NaN, meaning unset. Limits are set through the properties or by double-clicking a limit cell,
 * which lays a text box over that cell. Committing the box on Return, focus loss or resize passes
 * its text by column to SetT or SetU, which range-check it, refuse a min above the max and repaint
 * the marks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace bridelio.Views
{
    public partial class TUPanel : UserControl
    {

        /// <summary>
        /// NaN means unset, and every comparison with NaN is false, so an unset limit never marks a
        /// reading red and an unset reading clears all marks.
        /// </summary>
        private float mTmin = float.NaN;
        private float mTmax = float.NaN;
        private float mTval = float.NaN;

        private float mUmin = float.NaN;
        private float mUmax = float.NaN;
        private float mUval = float.NaN;

        /// <summary>
        /// Setting a limit goes through SetT, so values outside -50..70 become NaN (clearing the
        /// limit) and a min above the current max is silently ignored.
        /// </summary>
        public float Tmin
        {
            get { return mTmin; }
            set { SetT(value, false); }
        }

        public float Tmax
        {
            get { return mTmax; }
            set { SetT(value, true); }
        }

        public float Tval
        {
            get { return mTval; }
            set
            {
                // NaN never equals itself, so assigning NaN repaints even when the reading is
                // already unset.
                if (value != mTval)
                {
                    mTval = value;
                    this.UpdateMarkT();
                }
            }
        }

        public float Umin
        {
            get { return mUmin; }
            set { SetU(value, false); }
        }

        public float Umax
        {
            get { return mUmax; }
            set { SetU(value, true); }
        }

        public float Uval
        {
            get { return mUval; }
            set
            {
                if (value != mUval)
                {
                    mUval = value;
                    this.UpdateMarkU();
                }
            }
        }

        /// <summary>
        /// Only stops double-clicks from opening the edit box; the properties still set limits.
        /// </summary>
        private bool mEditable = true;
        public bool Editable
        {
            get { return mEditable; }
            set { mEditable = value; }
        }

        public TUPanel()
        {
            InitializeComponent();
        }

        private void SetT(string strValue, bool isMax)
        {
            // Empty, null or unreadable text becomes Int16.MinValue, which lies below -50 and so
            // clears the limit in the float overload. Parsing accepts whole numbers only: "12.5"
            // or "abc" clears the limit, while "-20" sets -20.
            Int16 numValue = Int16.MinValue;
            if (strValue != null && strValue.Length > 0)
            {
                if (!Int16.TryParse(strValue, out numValue))
                    numValue = Int16.MinValue;
            }
            SetT((float)numValue, isMax);
        }

        private void SetT(float value, bool isMax)
        {
            // Out-of-range becomes NaN, which always passes the checks below and clears the limit.
            if (value < -50 || value > 70) value = float.NaN;

            if (!isMax)
            {
                // Example: with Tmax at 30, a new min of 40 fails all three tests and is dropped,
                // so the cell keeps its old text. With Tmax unset, any in-range min is kept.
                if (float.IsNaN(value) || value <= Tmax || float.IsNaN(Tmax))
                {
                    mTmin = value;
                    mCtlTValueMin.Text = (float.IsNaN(mTmin) ? "" : mTmin.ToString("0", CultureInfo.InvariantCulture));
                    this.UpdateMarkT();
                }
            }
            else
            {
                if (float.IsNaN(value) || value >= Tmin || float.IsNaN(Tmin))
                {
                    mTmax = value;
                    mCtlTValueMax.Text = (float.IsNaN(mTmax) ? "" : mTmax.ToString("0", CultureInfo.InvariantCulture));
                    this.UpdateMarkT();
                }
            }
        }

        /// <summary>
        /// Red marks a reading outside a limit; it is cleared once the reading returns inside.
        /// </summary>
        private void UpdateMarkT()
        {
            if (float.IsNaN(Tval))
            {
                mCtlTTitle.Text = "Температура, С˚";
                mCtlTValueMin.BackColor = mCtlTValueMax.BackColor = mCtlTTitle.BackColor = this.BackColor;
            }
            else
            {
                // Example: a reading of 21.37 appears on the title's second line as 21.4, in
                // invariant format.
                mCtlTTitle.Text = string.Format(CultureInfo.InvariantCulture, "Температура,\r\n{0:0.0} С˚", Tval);
                // Resetting first means only the limit crossed now stays red; SetT keeps min not
                // above max, so at most one of the two tests below can pass.
                mCtlTValueMin.BackColor = mCtlTValueMax.BackColor = mCtlTTitle.BackColor = this.BackColor;
                if (!float.IsNaN(Tmin) && Tval < Tmin)
                {
                    mCtlTValueMin.BackColor = mCtlTTitle.BackColor = Color.Red;
                }
                if (!float.IsNaN(Tmax) && Tval > Tmax)
                {
                    mCtlTValueMax.BackColor = mCtlTTitle.BackColor = Color.Red;
                }
            }
        }

        private void SetU(string strValue, bool isMax)
        {
            // TryParse uses the current culture; text it cannot read clears the limit (NaN).
            float numValue = float.NaN;
            if (strValue != null && strValue.Length > 0)
            {
                if (!float.TryParse(strValue, out numValue))
                    numValue = float.NaN;
            }
            SetU(numValue, isMax);
        }

        private void SetU(float value, bool isMax)
        {
            // Example: 26 is above 25 and becomes NaN; as in SetT, NaN always passes the checks
            // below and clears the limit.
            if (value < 0 || value > 25) value = float.NaN;

            if (!isMax)
            {
                if (float.IsNaN(value) || value <= Umax || float.IsNaN(Umax))
                {
                    mUmin = value;
                    // The display rounds to a whole number: a parsed 12.6 is stored as 12.6 but
                    // shown as 13, and the red-mark test uses the stored value.
                    mCtlUValueMin.Text = (float.IsNaN(mUmin) ? "" : mUmin.ToString("0", CultureInfo.InvariantCulture));
                    this.UpdateMarkU();
                }
            }
            else
            {
                // Same ordering rule as in SetT: a max below the current min is ignored unless the
                // min is unset.
                if (float.IsNaN(value) || value >= Umin || float.IsNaN(Umin))
                {
                    mUmax = value;
                    mCtlUValueMax.Text = (float.IsNaN(mUmax) ? "" : mUmax.ToString("0", CultureInfo.InvariantCulture));
                    this.UpdateMarkU();
                }
            }
        }

        private void UpdateMarkU()
        {
            if (float.IsNaN(mUval))
            {
                mCtlUTitle.Text = "Напряжение питания, В";
                mCtlUValueMin.BackColor = mCtlUValueMax.BackColor = mCtlUTitle.BackColor = this.BackColor;
            }
            else
            {
                mCtlUTitle.Text = string.Format(CultureInfo.InvariantCulture, "Напряжение питания,\r\n{0:0.0} В", Uval);
                mCtlUValueMin.BackColor = mCtlUValueMax.BackColor = mCtlUTitle.BackColor = this.BackColor;
                if (!float.IsNaN(Umin) && Uval < Umin)
                {
                    mCtlUValueMin.BackColor = mCtlUTitle.BackColor = Color.Red;
                }
                if (!float.IsNaN(Umax) && Uval > Umax)
                {
                    mCtlUValueMax.BackColor = mCtlUTitle.BackColor = Color.Red;
                }
            }
        }

        //-----------------------------------------------------------------------------------------------------

        private void mCtlPanel_SizeChanged(object sender, EventArgs e)
        {
            // The box is placed by fixed bounds that a resize would leave out of line with its
            // cell, so any open edit is committed first.
            CompleteEdit();
        }

        private void mCtlValue_DoubleClick(object sender, EventArgs e)
        {
            if (!mEditable) return;

            // Редактирование текущего поля...
            if (mCtlValueEdit.Visible) CompleteEdit();
            // Перемещаем окно редактирования...
            TableLayoutPanelCellPosition p = mCtlPanel.GetCellPosition((Control)sender);
            // The label's Bounds are relative to mCtlPanel, but they fit the box, a child of this
            // control, because the panel fills it from (0,0).
            mCtlValueEdit.Bounds = ((Control)sender).Bounds;
            // The control at the sender's own cell is the sender itself, so the box starts with
            // the limit's current text.
            mCtlValueEdit.Text = mCtlPanel.GetControlFromPosition(p.Column, p.Row).Text;
            // Устанавливаем дескриптор редактируемого элемента
            mCtlValueEdit.Tag = p.Column;
            // И делаем видимым
            mCtlValueEdit.Visible = true;
            mCtlValueEdit.Focus();
        }

        private void mCtlEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Return commits the edit; focus loss and resize commit through the same path.
            if (e.KeyCode == Keys.Return) CompleteEdit();

            Char c = Convert.ToChar(e.KeyValue);
            if (c == '-' || Char.IsDigit(c))
            {
                e.Handled = true;
            }
        }

        private void mCtlEdit_Leave(object sender, EventArgs e)
        {
            CompleteEdit();
        }

        private void CompleteEdit()
        {
            if (mCtlValueEdit.Visible)
            {
                // Visible is cleared before the value is applied, so a Leave raised by hiding the
                // focused box re-enters here and does nothing.
                mCtlValueEdit.Visible = false;
                // В tag хранится номер столбца редактируемого поля
                int col = (int)mCtlValueEdit.Tag;
                // Columns 0 and 1 hold the temperature min and max cells, and 2 and 3 the voltage
                // ones; the second of each pair is the max, hence col == 1 and col == 3.
                if ((col == 0) || (col == 1))
                {
                    SetT(mCtlValueEdit.Text, (col == 1));
                } 
                else if ((col == 2) || (col == 3))
                {
                    SetU(mCtlValueEdit.Text, (col == 3));
                }
            }
        }
    }
}

/*
 * Shows a grid of checkbox bit masks and colours it against reported states. The grid has five
 * checkbox sets, indexed by the Mask enum, and each packs into a byte with checkbox i as bit i. En
 * holds one enable bit per output row, and Ap to Fp each hold eight input bits for one row. Mark
 * stores the latest required-output, output-state and input-state values and calls UpdateMark.
 * UpdateMark also runs on every CheckedChanged, so both SetMask and user toggles recolour the
 * grid. CheckError applies the same mismatch rule to plain int masks without needing a control.
 */
using System.Drawing;
using System.Windows.Forms;

namespace bridelio.Views
{
    public class InPhaseMask : UserControl
    {
        /// <summary>
        /// Values are indexes into mMaskSet: En is the 4-box enable column, and Ap, Bp, Cp and Fp
        /// are the 8-box rows in that order.
        /// </summary>
        public enum Mask
        {
            En,
            Ap,
            Bp,
            Cp,
            Fp
        }

        /// <summary>
        /// Holds the four row labels first (bits 0-3 of the output state), then the eight column
        /// titles (bits 0-7 of the input state); UpdateMark relies on this split at index 4.
        /// </summary>
        private Label[] mInOutLabel;

        private CheckBox[][] mMaskSet;

        /// <summary>
        /// Defaults to false, so the grid cannot be toggled by clicking until a caller sets
        /// ChangeAllow.
        /// </summary>
        private bool mChangeAllow;

        /// <summary>
        /// -1 means no value, and UpdateMark then skips the colouring that depends on it; the same
        /// holds for mOutStt and mInStt.
        /// </summary>
        private int mOutMust;

        private int mOutStt;

        private int mInStt;

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel mCtlPanel;
        private Label mCtlTitleAi;
        private Label mCtlRA;
        private Label mCtlTitleU;
        private Label mCtlTitleF;
        private Label mCtlTitleCi;
        private Label mCtlTitleC;
        private Label mCtlTitleBi;
        private Label mCtlTitleB;
        private Label mCtlTitleA;
        private Label mCtlTitle;
        private Label mCtlTitleIN;
        private Label mCtlRB;
        private Label mCtlRC;
        private Label mCtlRF;
        private CheckBox mCtlRFChkU;
        private CheckBox mCtlRFChkF;
        private CheckBox mCtlRFChkCi;
        private CheckBox mCtlRFChkC;
        private CheckBox mCtlRFChkBi;
        private CheckBox mCtlRFChkB;
        private CheckBox mCtlRFChkAi;
        private CheckBox mCtlRFChkA;
        private CheckBox mCtlRFChk;
        private CheckBox mCtlRCChkU;
        private CheckBox mCtlRCChkF;
        private CheckBox mCtlRCChkCi;
        private CheckBox mCtlRCChkC;
        private CheckBox mCtlRCChkBi;
        private CheckBox mCtlRCChkB;
        private CheckBox mCtlRCChkAi;
        private CheckBox mCtlRCChkA;
        private CheckBox mCtlRCChk;
        private CheckBox mCtlRBChkU;
        private CheckBox mCtlRBChkF;
        private CheckBox mCtlRBChkCi;
        private CheckBox mCtlRBChkC;
        private CheckBox mCtlRBChkBi;
        private CheckBox mCtlRBChkB;
        private CheckBox mCtlRBChkAi;
        private CheckBox mCtlRBChkA;
        private CheckBox mCtlRBChk;
        private CheckBox mCtlRAChkU;
        private CheckBox mCtlRAChkF;
        private CheckBox mCtlRAChkCi;
        private CheckBox mCtlRAChkC;
        private CheckBox mCtlRAChkBi;
        private CheckBox mCtlRAChkB;
        private CheckBox mCtlRAChkAi;
        private CheckBox mCtlRAChkA;
        private CheckBox mCtlRAChk;

        public InPhaseMask()
        {
            InitializeComponent();

            mOutMust = -1;
            mOutStt = -1;
            mInStt = -1;

            mInOutLabel = new Label[] {mCtlRA, mCtlRB, mCtlRC, mCtlRF, 
                mCtlTitleA, mCtlTitleAi, mCtlTitleB, mCtlTitleBi, mCtlTitleC, mCtlTitleCi, mCtlTitleF, mCtlTitleU};

            // The outer order must match the Mask enum, and each inner order fixes the bit number
            // of each box. The column order A, A', B, B', C, C', F, U matches mInOutLabel from
            // index 4.
            mMaskSet = new CheckBox[][] { 
                new CheckBox[] {mCtlRAChk, mCtlRBChk, mCtlRCChk, mCtlRFChk},
                new CheckBox[] {mCtlRAChkA, mCtlRAChkAi, mCtlRAChkB, mCtlRAChkBi, mCtlRAChkC, mCtlRAChkCi, mCtlRAChkF, mCtlRAChkU},
                new CheckBox[] {mCtlRBChkA, mCtlRBChkAi, mCtlRBChkB, mCtlRBChkBi, mCtlRBChkC, mCtlRBChkCi, mCtlRBChkF, mCtlRBChkU},
                new CheckBox[] {mCtlRCChkA, mCtlRCChkAi, mCtlRCChkB, mCtlRCChkBi, mCtlRCChkC, mCtlRCChkCi, mCtlRCChkF, mCtlRCChkU},
                new CheckBox[] {mCtlRFChkA, mCtlRFChkAi, mCtlRFChkB, mCtlRFChkBi, mCtlRFChkC, mCtlRFChkCi, mCtlRFChkF, mCtlRFChkU}
            };

            foreach (CheckBox[] s in mMaskSet)
            {
                foreach (CheckBox c in s)
                {
                    c.Click += mCtlCheck_Click;
                    c.CheckedChanged += mCtlCheck_CheckedChanged;
                }
            }

        }

        private byte GetMask(CheckBox[] set)
        {
            int mask = 0;

            for (int i = 0; i < set.Length; i++)
            {
                // Example: checked boxes at indexes 0 and 2 give 0b101 = 5.
                mask |= (set[i].Checked ? 1 : 0) << i;
            }

            return (byte)mask;
        }

        private void SetMask(CheckBox[] set, byte value)
        {
            for (int i = 0; i < set.Length; i++)
            {
                // Only the first set.Length bits are read, so bits 4-7 of value are ignored for
                // the 4-box En set.
                set[i].Checked = (value & (1 << i)) != 0 ;
            }
        }

        public byte GetMask(Mask mask)
        {
            return GetMask(mMaskSet[(int)mask]);
        }

        public void SetMask(Mask mask, byte value)
        {
            SetMask(mMaskSet[(int)mask], value);
        }

        public bool ChangeAllow
        {
            get { return mChangeAllow; }
            set { mChangeAllow = value; }
        }

        public void Mark(int outMust, int outStt, int inStt)
        {
            // Keeps -1 as "unknown" and trims other values to the 4 output bits or the 8 input
            // bits; for example, outMust 0x1F becomes 0xF.
            mOutMust = outMust == -1 ? -1 : outMust & 0xF;
            mOutStt = outStt == -1 ? -1 : outStt & 0xF;
            mInStt = inStt == -1 ? -1 : inStt & 0xFF;

            UpdateMark();
        }

        /// <summary>
        /// mask[0] is the enable mask and mask[1..] are the per-row input masks, mirroring
        /// mMaskSet. Returns true at the first mismatching bit, and false for an empty array.
        /// Arguments are used without the 0xF/0xFF trimming that Mark applies.
        /// </summary>
        public static bool CheckError(int[] mask, int outMust, int outStt, int inStt)
        {
            for (int block = 0; block < mask.Length; block++)
            {

                for (int line = 0; line < (block == 0 ? 4 : 8); line++)
                {

                    if ( (block == 0 && outStt != -1 && ((mask[block] & (outMust ^ outStt)) >> line & 1) != 0 ) 
                      || (block != 0 && inStt != -1 && (mask[0] >> (block-1) & (mask[block] ^ inStt) >> line & 1) != 0))
                    {
                        return true;
                    }

                }

            }

            return false;
        }

        private void UpdateMark()
        {
            int outEn = GetMask(Mask.En);

            for (int i = 0; i < mInOutLabel.Length; i++)
            {
                Color color;

                if (i < 4)
                {
                    // Black when the state is unknown or the output is disabled; otherwise green
                    // when the bit is set and gray when it is clear.
                    color = (mOutStt == -1 ? Color.Black : 
                        ((outEn >> i & 1) == 0 ? Color.Black : (mOutStt >> i & 1) != 0 ? Color.Green : Color.Gray));
                }
                else
                {
                    color = (mInStt == -1 ? Color.Black : ((mInStt >> (i - 4) & 1) != 0 ? Color.Green : Color.Gray));
                }

                if (mInOutLabel[i].ForeColor != color)
                {
                    mInOutLabel[i].ForeColor = color;
                }
            }


            // 5 equals the number of sets in mMaskSet.
            for (int b = 0; b < 5; b++)
            {
                for (int l = 0; l < mMaskSet[b].Length; l++)
                {
                    Color color = BackColor;

                    if (b == 0)
                    {
                        // Red marks an enabled output whose state differs from the required one.
                        if (mOutStt != -1 && mOutMust != -1 &&
                            ((outEn & (mOutMust ^ mOutStt)) >> l & 1) != 0)
                        {
                            color = Color.Red;
                        }
                    }
                    else
                    {
                        int inMask = GetMask((Mask)b);

                        // A row's input boxes turn red only when that row's enable bit (b-1) is
                        // set and its bit l differs from the input state.
                        if (mInStt != -1 &&
                            (outEn >> (b-1) & (inMask ^ mInStt) >> l & 1) != 0)
                        {
                            color = Color.Red;
                        }
                    }

                    if (mMaskSet[b][l].BackColor != color)
                    {
                        mMaskSet[b][l].BackColor = color;
                    }

                }
            }
        }

        /// <summary>
        /// Every box has AutoCheck off, so a click changes nothing unless this handler flips
        /// Checked. Flipping it fires CheckedChanged and therefore UpdateMark.
        /// </summary>
        private void mCtlCheck_Click(object sender, System.EventArgs e)
        {
            if (!mChangeAllow) return;

            CheckBox chk = (CheckBox)sender;
            chk.Checked = !chk.Checked;
        }

        private void mCtlCheck_CheckedChanged(object sender, System.EventArgs e)
        {
            UpdateMark();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 10-column, 6-row table. Titles sit in rows 0-1; rows 2-5 hold the enable box
        /// in column 1 and the eight input boxes in columns 2-9.
        /// </summary>
        private void InitializeComponent()
        {
            this.mCtlPanel = new TableLayoutPanel();
            this.mCtlRAChk = new CheckBox();
            this.mCtlRAChkA = new CheckBox();
            this.mCtlRAChkAi = new CheckBox();
            this.mCtlRAChkB = new CheckBox();
            this.mCtlRAChkBi = new CheckBox();
            this.mCtlRAChkC = new CheckBox();
            this.mCtlRAChkCi = new CheckBox();
            this.mCtlRAChkF = new CheckBox();
            this.mCtlRAChkU = new CheckBox();
            this.mCtlRBChk = new CheckBox();
            this.mCtlRBChkA = new CheckBox();
            this.mCtlRBChkAi = new CheckBox();
            this.mCtlRBChkB = new CheckBox();
            this.mCtlRBChkBi = new CheckBox();
            this.mCtlRBChkC = new CheckBox();
            this.mCtlRBChkCi = new CheckBox();
            this.mCtlRBChkF = new CheckBox();
            this.mCtlRBChkU = new CheckBox();
            this.mCtlRCChk = new CheckBox();
            this.mCtlRCChkA = new CheckBox();
            this.mCtlRCChkAi = new CheckBox();
            this.mCtlRCChkB = new CheckBox();
            this.mCtlRCChkBi = new CheckBox();
            this.mCtlRCChkC = new CheckBox();
            this.mCtlRCChkCi = new CheckBox();
            this.mCtlRCChkU = new CheckBox();
            this.mCtlRCChkF = new CheckBox();
            this.mCtlRFChk = new CheckBox();
            this.mCtlRFChkA = new CheckBox();
            this.mCtlRFChkAi = new CheckBox();
            this.mCtlRFChkB = new CheckBox();
            this.mCtlRFChkBi = new CheckBox();
            this.mCtlRFChkC = new CheckBox();
            this.mCtlRFChkCi = new CheckBox();
            this.mCtlRFChkF = new CheckBox();
            this.mCtlRFChkU = new CheckBox();
            this.mCtlTitleIN = new Label();
            this.mCtlTitle = new Label();
            this.mCtlTitleA = new Label();
            this.mCtlTitleAi = new Label();
            this.mCtlTitleB = new Label();
            this.mCtlTitleBi = new Label();
            this.mCtlTitleC = new Label();
            this.mCtlTitleCi = new Label();
            this.mCtlTitleU = new Label();
            this.mCtlTitleF = new Label();
            this.mCtlRA = new Label();
            this.mCtlRB = new Label();
            this.mCtlRC = new Label();
            this.mCtlRF = new Label();
            this.mCtlPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mCtlPanel
            // 
            this.mCtlPanel.ColumnCount = 10;
            this.mCtlPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 34F));
            this.mCtlPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 34F));
            this.mCtlPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5F));
            this.mCtlPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5F));
            this.mCtlPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5F));
            this.mCtlPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5F));
            this.mCtlPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5F));
            this.mCtlPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5F));
            this.mCtlPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5F));
            this.mCtlPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5F));
            this.mCtlPanel.Controls.Add(this.mCtlRAChk, 1, 2);
            this.mCtlPanel.Controls.Add(this.mCtlRAChkA, 2, 2);
            this.mCtlPanel.Controls.Add(this.mCtlRAChkAi, 3, 2);
            this.mCtlPanel.Controls.Add(this.mCtlRAChkB, 4, 2);
            this.mCtlPanel.Controls.Add(this.mCtlRAChkBi, 5, 2);
            this.mCtlPanel.Controls.Add(this.mCtlRAChkC, 6, 2);
            this.mCtlPanel.Controls.Add(this.mCtlRAChkCi, 7, 2);
            this.mCtlPanel.Controls.Add(this.mCtlRAChkF, 8, 2);
            this.mCtlPanel.Controls.Add(this.mCtlRAChkU, 9, 2);
            this.mCtlPanel.Controls.Add(this.mCtlRBChk, 1, 3);
            this.mCtlPanel.Controls.Add(this.mCtlRBChkA, 2, 3);
            this.mCtlPanel.Controls.Add(this.mCtlRBChkAi, 3, 3);
            this.mCtlPanel.Controls.Add(this.mCtlRBChkB, 4, 3);
            this.mCtlPanel.Controls.Add(this.mCtlRBChkBi, 5, 3);
            this.mCtlPanel.Controls.Add(this.mCtlRBChkC, 6, 3);
            this.mCtlPanel.Controls.Add(this.mCtlRBChkCi, 7, 3);
            this.mCtlPanel.Controls.Add(this.mCtlRBChkF, 8, 3);
            this.mCtlPanel.Controls.Add(this.mCtlRBChkU, 9, 3);
            this.mCtlPanel.Controls.Add(this.mCtlRCChk, 1, 4);
            this.mCtlPanel.Controls.Add(this.mCtlRCChkA, 2, 4);
            this.mCtlPanel.Controls.Add(this.mCtlRCChkAi, 3, 4);
            this.mCtlPanel.Controls.Add(this.mCtlRCChkB, 4, 4);
            this.mCtlPanel.Controls.Add(this.mCtlRCChkBi, 5, 4);
            this.mCtlPanel.Controls.Add(this.mCtlRCChkC, 6, 4);
            this.mCtlPanel.Controls.Add(this.mCtlRCChkCi, 7, 4);
            this.mCtlPanel.Controls.Add(this.mCtlRCChkU, 9, 4);
            this.mCtlPanel.Controls.Add(this.mCtlRCChkF, 8, 4);
            this.mCtlPanel.Controls.Add(this.mCtlRFChk, 1, 5);
            this.mCtlPanel.Controls.Add(this.mCtlRFChkA, 2, 5);
            this.mCtlPanel.Controls.Add(this.mCtlRFChkAi, 3, 5);
            this.mCtlPanel.Controls.Add(this.mCtlRFChkB, 4, 5);
            this.mCtlPanel.Controls.Add(this.mCtlRFChkBi, 5, 5);
            this.mCtlPanel.Controls.Add(this.mCtlRFChkC, 6, 5);
            this.mCtlPanel.Controls.Add(this.mCtlRFChkCi, 7, 5);
            this.mCtlPanel.Controls.Add(this.mCtlRFChkF, 8, 5);
            this.mCtlPanel.Controls.Add(this.mCtlRFChkU, 9, 5);
            this.mCtlPanel.Controls.Add(this.mCtlTitleIN, 0, 0);
            this.mCtlPanel.Controls.Add(this.mCtlTitle, 2, 0);
            this.mCtlPanel.Controls.Add(this.mCtlTitleA, 2, 1);
            this.mCtlPanel.Controls.Add(this.mCtlTitleAi, 3, 1);
            this.mCtlPanel.Controls.Add(this.mCtlTitleB, 4, 1);
            this.mCtlPanel.Controls.Add(this.mCtlTitleBi, 5, 1);
            this.mCtlPanel.Controls.Add(this.mCtlTitleC, 6, 1);
            this.mCtlPanel.Controls.Add(this.mCtlTitleCi, 7, 1);
            this.mCtlPanel.Controls.Add(this.mCtlTitleU, 9, 1);
            this.mCtlPanel.Controls.Add(this.mCtlTitleF, 8, 1);
            this.mCtlPanel.Controls.Add(this.mCtlRA, 0, 2);
            this.mCtlPanel.Controls.Add(this.mCtlRB, 0, 3);
            this.mCtlPanel.Controls.Add(this.mCtlRC, 0, 4);
            this.mCtlPanel.Controls.Add(this.mCtlRF, 0, 5);
            this.mCtlPanel.Dock = DockStyle.Fill;
            this.mCtlPanel.Location = new Point(0, 0);
            this.mCtlPanel.Name = "mCtlPanel";
            this.mCtlPanel.RowCount = 6;
            this.mCtlPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.mCtlPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.mCtlPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.mCtlPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.mCtlPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.mCtlPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.mCtlPanel.Size = new Size(300, 144);
            this.mCtlPanel.TabIndex = 0;
            // 
            // mCtlRAChk
            // 
            this.mCtlRAChk.AutoCheck = false;
            this.mCtlRAChk.AutoSize = true;
            this.mCtlRAChk.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRAChk.Dock = DockStyle.Fill;
            this.mCtlRAChk.FlatStyle = FlatStyle.Flat;
            this.mCtlRAChk.Location = new Point(37, 51);
            this.mCtlRAChk.Name = "mCtlRAChk";
            this.mCtlRAChk.Size = new Size(28, 18);
            this.mCtlRAChk.TabIndex = 14;
            this.mCtlRAChk.UseVisualStyleBackColor = false;
            // 
            // mCtlRAChkA
            // 
            this.mCtlRAChkA.AutoCheck = false;
            this.mCtlRAChkA.AutoSize = true;
            this.mCtlRAChkA.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRAChkA.Dock = DockStyle.Fill;
            this.mCtlRAChkA.FlatStyle = FlatStyle.Popup;
            this.mCtlRAChkA.Location = new Point(71, 51);
            this.mCtlRAChkA.Name = "mCtlRAChkA";
            this.mCtlRAChkA.Size = new Size(23, 18);
            this.mCtlRAChkA.TabIndex = 15;
            this.mCtlRAChkA.UseVisualStyleBackColor = false;
            // 
            // mCtlRAChkAi
            // 
            this.mCtlRAChkAi.AutoCheck = false;
            this.mCtlRAChkAi.AutoSize = true;
            this.mCtlRAChkAi.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRAChkAi.Dock = DockStyle.Fill;
            this.mCtlRAChkAi.FlatStyle = FlatStyle.Popup;
            this.mCtlRAChkAi.Location = new Point(100, 51);
            this.mCtlRAChkAi.Name = "mCtlRAChkAi";
            this.mCtlRAChkAi.Size = new Size(23, 18);
            this.mCtlRAChkAi.TabIndex = 16;
            this.mCtlRAChkAi.UseVisualStyleBackColor = false;
            // 
            // mCtlRAChkB
            // 
            this.mCtlRAChkB.AutoCheck = false;
            this.mCtlRAChkB.AutoSize = true;
            this.mCtlRAChkB.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRAChkB.Dock = DockStyle.Fill;
            this.mCtlRAChkB.FlatStyle = FlatStyle.Popup;
            this.mCtlRAChkB.Location = new Point(129, 51);
            this.mCtlRAChkB.Name = "mCtlRAChkB";
            this.mCtlRAChkB.Size = new Size(23, 18);
            this.mCtlRAChkB.TabIndex = 17;
            this.mCtlRAChkB.UseVisualStyleBackColor = false;
            // 
            // mCtlRAChkBi
            // 
            this.mCtlRAChkBi.AutoCheck = false;
            this.mCtlRAChkBi.AutoSize = true;
            this.mCtlRAChkBi.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRAChkBi.Dock = DockStyle.Fill;
            this.mCtlRAChkBi.FlatStyle = FlatStyle.Popup;
            this.mCtlRAChkBi.Location = new Point(158, 51);
            this.mCtlRAChkBi.Name = "mCtlRAChkBi";
            this.mCtlRAChkBi.Size = new Size(23, 18);
            this.mCtlRAChkBi.TabIndex = 18;
            this.mCtlRAChkBi.UseVisualStyleBackColor = false;
            // 
            // mCtlRAChkC
            // 
            this.mCtlRAChkC.AutoCheck = false;
            this.mCtlRAChkC.AutoSize = true;
            this.mCtlRAChkC.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRAChkC.Dock = DockStyle.Fill;
            this.mCtlRAChkC.FlatStyle = FlatStyle.Popup;
            this.mCtlRAChkC.Location = new Point(187, 51);
            this.mCtlRAChkC.Name = "mCtlRAChkC";
            this.mCtlRAChkC.Size = new Size(23, 18);
            this.mCtlRAChkC.TabIndex = 19;
            this.mCtlRAChkC.UseVisualStyleBackColor = false;
            // 
            // mCtlRAChkCi
            // 
            this.mCtlRAChkCi.AutoCheck = false;
            this.mCtlRAChkCi.AutoSize = true;
            this.mCtlRAChkCi.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRAChkCi.Dock = DockStyle.Fill;
            this.mCtlRAChkCi.FlatStyle = FlatStyle.Popup;
            this.mCtlRAChkCi.Location = new Point(216, 51);
            this.mCtlRAChkCi.Name = "mCtlRAChkCi";
            this.mCtlRAChkCi.Size = new Size(23, 18);
            this.mCtlRAChkCi.TabIndex = 20;
            this.mCtlRAChkCi.UseVisualStyleBackColor = false;
            // 
            // mCtlRAChkF
            // 
            this.mCtlRAChkF.AutoCheck = false;
            this.mCtlRAChkF.AutoSize = true;
            this.mCtlRAChkF.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRAChkF.Dock = DockStyle.Fill;
            this.mCtlRAChkF.FlatStyle = FlatStyle.Popup;
            this.mCtlRAChkF.Location = new Point(245, 51);
            this.mCtlRAChkF.Name = "mCtlRAChkF";
            this.mCtlRAChkF.Size = new Size(23, 18);
            this.mCtlRAChkF.TabIndex = 21;
            this.mCtlRAChkF.UseVisualStyleBackColor = false;
            // 
            // mCtlRAChkU
            // 
            this.mCtlRAChkU.AutoCheck = false;
            this.mCtlRAChkU.AutoSize = true;
            this.mCtlRAChkU.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRAChkU.Dock = DockStyle.Fill;
            this.mCtlRAChkU.FlatStyle = FlatStyle.Popup;
            this.mCtlRAChkU.Location = new Point(274, 51);
            this.mCtlRAChkU.Name = "mCtlRAChkU";
            this.mCtlRAChkU.Size = new Size(23, 18);
            this.mCtlRAChkU.TabIndex = 22;
            this.mCtlRAChkU.UseVisualStyleBackColor = false;
            // 
            // mCtlRBChk
            // 
            this.mCtlRBChk.AutoCheck = false;
            this.mCtlRBChk.AutoSize = true;
            this.mCtlRBChk.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRBChk.Dock = DockStyle.Fill;
            this.mCtlRBChk.FlatStyle = FlatStyle.Flat;
            this.mCtlRBChk.Location = new Point(37, 75);
            this.mCtlRBChk.Name = "mCtlRBChk";
            this.mCtlRBChk.Size = new Size(28, 18);
            this.mCtlRBChk.TabIndex = 23;
            this.mCtlRBChk.UseVisualStyleBackColor = false;
            // 
            // mCtlRBChkA
            // 
            this.mCtlRBChkA.AutoCheck = false;
            this.mCtlRBChkA.AutoSize = true;
            this.mCtlRBChkA.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRBChkA.Dock = DockStyle.Fill;
            this.mCtlRBChkA.FlatStyle = FlatStyle.Popup;
            this.mCtlRBChkA.Location = new Point(71, 75);
            this.mCtlRBChkA.Name = "mCtlRBChkA";
            this.mCtlRBChkA.Size = new Size(23, 18);
            this.mCtlRBChkA.TabIndex = 24;
            this.mCtlRBChkA.UseVisualStyleBackColor = false;
            // 
            // mCtlRBChkAi
            // 
            this.mCtlRBChkAi.AutoCheck = false;
            this.mCtlRBChkAi.AutoSize = true;
            this.mCtlRBChkAi.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRBChkAi.Dock = DockStyle.Fill;
            this.mCtlRBChkAi.FlatStyle = FlatStyle.Popup;
            this.mCtlRBChkAi.Location = new Point(100, 75);
            this.mCtlRBChkAi.Name = "mCtlRBChkAi";
            this.mCtlRBChkAi.Size = new Size(23, 18);
            this.mCtlRBChkAi.TabIndex = 25;
            this.mCtlRBChkAi.UseVisualStyleBackColor = false;
            // 
            // mCtlRBChkB
            // 
            this.mCtlRBChkB.AutoCheck = false;
            this.mCtlRBChkB.AutoSize = true;
            this.mCtlRBChkB.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRBChkB.Dock = DockStyle.Fill;
            this.mCtlRBChkB.FlatStyle = FlatStyle.Popup;
            this.mCtlRBChkB.Location = new Point(129, 75);
            this.mCtlRBChkB.Name = "mCtlRBChkB";
            this.mCtlRBChkB.Size = new Size(23, 18);
            this.mCtlRBChkB.TabIndex = 26;
            this.mCtlRBChkB.UseVisualStyleBackColor = false;
            // 
            // mCtlRBChkBi
            // 
            this.mCtlRBChkBi.AutoCheck = false;
            this.mCtlRBChkBi.AutoSize = true;
            this.mCtlRBChkBi.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRBChkBi.Dock = DockStyle.Fill;
            this.mCtlRBChkBi.FlatStyle = FlatStyle.Popup;
            this.mCtlRBChkBi.Location = new Point(158, 75);
            this.mCtlRBChkBi.Name = "mCtlRBChkBi";
            this.mCtlRBChkBi.Size = new Size(23, 18);
            this.mCtlRBChkBi.TabIndex = 27;
            this.mCtlRBChkBi.UseVisualStyleBackColor = false;
            // 
            // mCtlRBChkC
            // 
            this.mCtlRBChkC.AutoCheck = false;
            this.mCtlRBChkC.AutoSize = true;
            this.mCtlRBChkC.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRBChkC.Dock = DockStyle.Fill;
            this.mCtlRBChkC.FlatStyle = FlatStyle.Popup;
            this.mCtlRBChkC.Location = new Point(187, 75);
            this.mCtlRBChkC.Name = "mCtlRBChkC";
            this.mCtlRBChkC.Size = new Size(23, 18);
            this.mCtlRBChkC.TabIndex = 28;
            this.mCtlRBChkC.UseVisualStyleBackColor = false;
            // 
            // mCtlRBChkCi
            // 
            this.mCtlRBChkCi.AutoCheck = false;
            this.mCtlRBChkCi.AutoSize = true;
            this.mCtlRBChkCi.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRBChkCi.Dock = DockStyle.Fill;
            this.mCtlRBChkCi.FlatStyle = FlatStyle.Popup;
            this.mCtlRBChkCi.Location = new Point(216, 75);
            this.mCtlRBChkCi.Name = "mCtlRBChkCi";
            this.mCtlRBChkCi.Size = new Size(23, 18);
            this.mCtlRBChkCi.TabIndex = 29;
            this.mCtlRBChkCi.UseVisualStyleBackColor = false;
            // 
            // mCtlRBChkF
            // 
            this.mCtlRBChkF.AutoCheck = false;
            this.mCtlRBChkF.AutoSize = true;
            this.mCtlRBChkF.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRBChkF.Dock = DockStyle.Fill;
            this.mCtlRBChkF.FlatStyle = FlatStyle.Popup;
            this.mCtlRBChkF.Location = new Point(245, 75);
            this.mCtlRBChkF.Name = "mCtlRBChkF";
            this.mCtlRBChkF.Size = new Size(23, 18);
            this.mCtlRBChkF.TabIndex = 30;
            this.mCtlRBChkF.UseVisualStyleBackColor = false;
            // 
            // mCtlRBChkU
            // 
            this.mCtlRBChkU.AutoCheck = false;
            this.mCtlRBChkU.AutoSize = true;
            this.mCtlRBChkU.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRBChkU.Dock = DockStyle.Fill;
            this.mCtlRBChkU.FlatStyle = FlatStyle.Popup;
            this.mCtlRBChkU.Location = new Point(274, 75);
            this.mCtlRBChkU.Name = "mCtlRBChkU";
            this.mCtlRBChkU.Size = new Size(23, 18);
            this.mCtlRBChkU.TabIndex = 31;
            this.mCtlRBChkU.UseVisualStyleBackColor = false;
            // 
            // mCtlRCChk
            // 
            this.mCtlRCChk.AutoCheck = false;
            this.mCtlRCChk.AutoSize = true;
            this.mCtlRCChk.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRCChk.Dock = DockStyle.Fill;
            this.mCtlRCChk.FlatStyle = FlatStyle.Flat;
            this.mCtlRCChk.Location = new Point(37, 99);
            this.mCtlRCChk.Name = "mCtlRCChk";
            this.mCtlRCChk.Size = new Size(28, 18);
            this.mCtlRCChk.TabIndex = 32;
            this.mCtlRCChk.UseVisualStyleBackColor = false;
            // 
            // mCtlRCChkA
            // 
            this.mCtlRCChkA.AutoCheck = false;
            this.mCtlRCChkA.AutoSize = true;
            this.mCtlRCChkA.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRCChkA.Dock = DockStyle.Fill;
            this.mCtlRCChkA.FlatStyle = FlatStyle.Popup;
            this.mCtlRCChkA.Location = new Point(71, 99);
            this.mCtlRCChkA.Name = "mCtlRCChkA";
            this.mCtlRCChkA.Size = new Size(23, 18);
            this.mCtlRCChkA.TabIndex = 33;
            this.mCtlRCChkA.UseVisualStyleBackColor = false;
            // 
            // mCtlRCChkAi
            // 
            this.mCtlRCChkAi.AutoCheck = false;
            this.mCtlRCChkAi.AutoSize = true;
            this.mCtlRCChkAi.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRCChkAi.Dock = DockStyle.Fill;
            this.mCtlRCChkAi.FlatStyle = FlatStyle.Popup;
            this.mCtlRCChkAi.Location = new Point(100, 99);
            this.mCtlRCChkAi.Name = "mCtlRCChkAi";
            this.mCtlRCChkAi.Size = new Size(23, 18);
            this.mCtlRCChkAi.TabIndex = 34;
            this.mCtlRCChkAi.UseVisualStyleBackColor = false;
            // 
            // mCtlRCChkB
            // 
            this.mCtlRCChkB.AutoCheck = false;
            this.mCtlRCChkB.AutoSize = true;
            this.mCtlRCChkB.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRCChkB.Dock = DockStyle.Fill;
            this.mCtlRCChkB.FlatStyle = FlatStyle.Popup;
            this.mCtlRCChkB.Location = new Point(129, 99);
            this.mCtlRCChkB.Name = "mCtlRCChkB";
            this.mCtlRCChkB.Size = new Size(23, 18);
            this.mCtlRCChkB.TabIndex = 35;
            this.mCtlRCChkB.UseVisualStyleBackColor = false;
            // 
            // mCtlRCChkBi
            // 
            this.mCtlRCChkBi.AutoCheck = false;
            this.mCtlRCChkBi.AutoSize = true;
            this.mCtlRCChkBi.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRCChkBi.Dock = DockStyle.Fill;
            this.mCtlRCChkBi.FlatStyle = FlatStyle.Popup;
            this.mCtlRCChkBi.Location = new Point(158, 99);
            this.mCtlRCChkBi.Name = "mCtlRCChkBi";
            this.mCtlRCChkBi.Size = new Size(23, 18);
            this.mCtlRCChkBi.TabIndex = 36;
            this.mCtlRCChkBi.UseVisualStyleBackColor = false;
            // 
            // mCtlRCChkC
            // 
            this.mCtlRCChkC.AutoCheck = false;
            this.mCtlRCChkC.AutoSize = true;
            this.mCtlRCChkC.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRCChkC.Dock = DockStyle.Fill;
            this.mCtlRCChkC.FlatStyle = FlatStyle.Popup;
            this.mCtlRCChkC.Location = new Point(187, 99);
            this.mCtlRCChkC.Name = "mCtlRCChkC";
            this.mCtlRCChkC.Size = new Size(23, 18);
            this.mCtlRCChkC.TabIndex = 37;
            this.mCtlRCChkC.UseVisualStyleBackColor = false;
            // 
            // mCtlRCChkCi
            // 
            this.mCtlRCChkCi.AutoCheck = false;
            this.mCtlRCChkCi.AutoSize = true;
            this.mCtlRCChkCi.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRCChkCi.Dock = DockStyle.Fill;
            this.mCtlRCChkCi.FlatStyle = FlatStyle.Popup;
            this.mCtlRCChkCi.Location = new Point(216, 99);
            this.mCtlRCChkCi.Name = "mCtlRCChkCi";
            this.mCtlRCChkCi.Size = new Size(23, 18);
            this.mCtlRCChkCi.TabIndex = 38;
            this.mCtlRCChkCi.UseVisualStyleBackColor = false;
            // 
            // mCtlRCChkU
            // 
            this.mCtlRCChkU.AutoCheck = false;
            this.mCtlRCChkU.AutoSize = true;
            this.mCtlRCChkU.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRCChkU.Dock = DockStyle.Fill;
            this.mCtlRCChkU.FlatStyle = FlatStyle.Popup;
            this.mCtlRCChkU.Location = new Point(274, 99);
            this.mCtlRCChkU.Name = "mCtlRCChkU";
            this.mCtlRCChkU.Size = new Size(23, 18);
            this.mCtlRCChkU.TabIndex = 40;
            this.mCtlRCChkU.UseVisualStyleBackColor = false;
            // 
            // mCtlRCChkF
            // 
            this.mCtlRCChkF.AutoCheck = false;
            this.mCtlRCChkF.AutoSize = true;
            this.mCtlRCChkF.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRCChkF.Dock = DockStyle.Fill;
            this.mCtlRCChkF.FlatStyle = FlatStyle.Popup;
            this.mCtlRCChkF.Location = new Point(245, 99);
            this.mCtlRCChkF.Name = "mCtlRCChkF";
            this.mCtlRCChkF.Size = new Size(23, 18);
            this.mCtlRCChkF.TabIndex = 39;
            this.mCtlRCChkF.UseVisualStyleBackColor = false;
            // 
            // mCtlRFChk
            // 
            this.mCtlRFChk.AutoCheck = false;
            this.mCtlRFChk.AutoSize = true;
            this.mCtlRFChk.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRFChk.Dock = DockStyle.Fill;
            this.mCtlRFChk.FlatStyle = FlatStyle.Flat;
            this.mCtlRFChk.Location = new Point(37, 123);
            this.mCtlRFChk.Name = "mCtlRFChk";
            this.mCtlRFChk.Size = new Size(28, 18);
            this.mCtlRFChk.TabIndex = 41;
            this.mCtlRFChk.UseVisualStyleBackColor = false;
            // 
            // mCtlRFChkA
            // 
            this.mCtlRFChkA.AutoCheck = false;
            this.mCtlRFChkA.AutoSize = true;
            this.mCtlRFChkA.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRFChkA.Dock = DockStyle.Fill;
            this.mCtlRFChkA.FlatStyle = FlatStyle.Popup;
            this.mCtlRFChkA.Location = new Point(71, 123);
            this.mCtlRFChkA.Name = "mCtlRFChkA";
            this.mCtlRFChkA.Size = new Size(23, 18);
            this.mCtlRFChkA.TabIndex = 42;
            this.mCtlRFChkA.UseVisualStyleBackColor = false;
            // 
            // mCtlRFChkAi
            // 
            this.mCtlRFChkAi.AutoCheck = false;
            this.mCtlRFChkAi.AutoSize = true;
            this.mCtlRFChkAi.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRFChkAi.Dock = DockStyle.Fill;
            this.mCtlRFChkAi.FlatStyle = FlatStyle.Popup;
            this.mCtlRFChkAi.Location = new Point(100, 123);
            this.mCtlRFChkAi.Name = "mCtlRFChkAi";
            this.mCtlRFChkAi.Size = new Size(23, 18);
            this.mCtlRFChkAi.TabIndex = 43;
            this.mCtlRFChkAi.UseVisualStyleBackColor = false;
            // 
            // mCtlRFChkB
            // 
            this.mCtlRFChkB.AutoCheck = false;
            this.mCtlRFChkB.AutoSize = true;
            this.mCtlRFChkB.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRFChkB.Dock = DockStyle.Fill;
            this.mCtlRFChkB.FlatStyle = FlatStyle.Popup;
            this.mCtlRFChkB.Location = new Point(129, 123);
            this.mCtlRFChkB.Name = "mCtlRFChkB";
            this.mCtlRFChkB.Size = new Size(23, 18);
            this.mCtlRFChkB.TabIndex = 44;
            this.mCtlRFChkB.UseVisualStyleBackColor = false;
            // 
            // mCtlRFChkBi
            // 
            this.mCtlRFChkBi.AutoCheck = false;
            this.mCtlRFChkBi.AutoSize = true;
            this.mCtlRFChkBi.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRFChkBi.Dock = DockStyle.Fill;
            this.mCtlRFChkBi.FlatStyle = FlatStyle.Popup;
            this.mCtlRFChkBi.Location = new Point(158, 123);
            this.mCtlRFChkBi.Name = "mCtlRFChkBi";
            this.mCtlRFChkBi.Size = new Size(23, 18);
            this.mCtlRFChkBi.TabIndex = 45;
            this.mCtlRFChkBi.UseVisualStyleBackColor = false;
            // 
            // mCtlRFChkC
            // 
            this.mCtlRFChkC.AutoCheck = false;
            this.mCtlRFChkC.AutoSize = true;
            this.mCtlRFChkC.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRFChkC.Dock = DockStyle.Fill;
            this.mCtlRFChkC.FlatStyle = FlatStyle.Popup;
            this.mCtlRFChkC.Location = new Point(187, 123);
            this.mCtlRFChkC.Name = "mCtlRFChkC";
            this.mCtlRFChkC.Size = new Size(23, 18);
            this.mCtlRFChkC.TabIndex = 46;
            this.mCtlRFChkC.UseVisualStyleBackColor = false;
            // 
            // mCtlRFChkCi
            // 
            this.mCtlRFChkCi.AutoCheck = false;
            this.mCtlRFChkCi.AutoSize = true;
            this.mCtlRFChkCi.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRFChkCi.Dock = DockStyle.Fill;
            this.mCtlRFChkCi.FlatStyle = FlatStyle.Popup;
            this.mCtlRFChkCi.Location = new Point(216, 123);
            this.mCtlRFChkCi.Name = "mCtlRFChkCi";
            this.mCtlRFChkCi.Size = new Size(23, 18);
            this.mCtlRFChkCi.TabIndex = 47;
            this.mCtlRFChkCi.UseVisualStyleBackColor = false;
            // 
            // mCtlRFChkF
            // 
            this.mCtlRFChkF.AutoCheck = false;
            this.mCtlRFChkF.AutoSize = true;
            this.mCtlRFChkF.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRFChkF.Dock = DockStyle.Fill;
            this.mCtlRFChkF.FlatStyle = FlatStyle.Popup;
            this.mCtlRFChkF.Location = new Point(245, 123);
            this.mCtlRFChkF.Name = "mCtlRFChkF";
            this.mCtlRFChkF.Size = new Size(23, 18);
            this.mCtlRFChkF.TabIndex = 48;
            this.mCtlRFChkF.UseVisualStyleBackColor = false;
            // 
            // mCtlRFChkU
            // 
            this.mCtlRFChkU.AutoCheck = false;
            this.mCtlRFChkU.AutoSize = true;
            this.mCtlRFChkU.CheckAlign = ContentAlignment.MiddleCenter;
            this.mCtlRFChkU.Dock = DockStyle.Fill;
            this.mCtlRFChkU.FlatStyle = FlatStyle.Popup;
            this.mCtlRFChkU.Location = new Point(274, 123);
            this.mCtlRFChkU.Name = "mCtlRFChkU";
            this.mCtlRFChkU.Size = new Size(23, 18);
            this.mCtlRFChkU.TabIndex = 49;
            this.mCtlRFChkU.UseVisualStyleBackColor = false;
            // 
            // mCtlTitleIN
            // 
            this.mCtlTitleIN.AutoSize = true;
            this.mCtlPanel.SetColumnSpan(this.mCtlTitleIN, 2);
            this.mCtlTitleIN.Dock = DockStyle.Fill;
            this.mCtlTitleIN.Font = new Font("Arial Narrow", 12F);
            this.mCtlTitleIN.Location = new Point(3, 0);
            this.mCtlTitleIN.Name = "mCtlTitleIN";
            this.mCtlPanel.SetRowSpan(this.mCtlTitleIN, 2);
            this.mCtlTitleIN.Size = new Size(62, 48);
            this.mCtlTitleIN.TabIndex = 1;
            this.mCtlTitleIN.Text = "Выходы";
            this.mCtlTitleIN.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mCtlTitle
            // 
            this.mCtlTitle.AutoSize = true;
            this.mCtlPanel.SetColumnSpan(this.mCtlTitle, 8);
            this.mCtlTitle.Dock = DockStyle.Fill;
            this.mCtlTitle.Font = new Font("Arial Narrow", 12F);
            this.mCtlTitle.Location = new Point(71, 0);
            this.mCtlTitle.Name = "mCtlTitle";
            this.mCtlTitle.Size = new Size(226, 24);
            this.mCtlTitle.TabIndex = 2;
            this.mCtlTitle.Text = "Анализ входов ~220В";
            this.mCtlTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mCtlTitleA
            // 
            this.mCtlTitleA.AutoSize = true;
            this.mCtlTitleA.Dock = DockStyle.Fill;
            this.mCtlTitleA.Font = new Font("Arial Narrow", 12F);
            this.mCtlTitleA.Location = new Point(71, 24);
            this.mCtlTitleA.Name = "mCtlTitleA";
            this.mCtlTitleA.Size = new Size(23, 24);
            this.mCtlTitleA.TabIndex = 3;
            this.mCtlTitleA.Text = "A";
            this.mCtlTitleA.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mCtlTitleAi
            // 
            this.mCtlTitleAi.AutoSize = true;
            this.mCtlTitleAi.Dock = DockStyle.Fill;
            this.mCtlTitleAi.Font = new Font("Arial Narrow", 12F);
            this.mCtlTitleAi.Location = new Point(100, 24);
            this.mCtlTitleAi.Name = "mCtlTitleAi";
            this.mCtlTitleAi.Size = new Size(23, 24);
            this.mCtlTitleAi.TabIndex = 0;
            this.mCtlTitleAi.Text = "A'";
            this.mCtlTitleAi.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mCtlTitleB
            // 
            this.mCtlTitleB.AutoSize = true;
            this.mCtlTitleB.Dock = DockStyle.Fill;
            this.mCtlTitleB.Font = new Font("Arial Narrow", 12F);
            this.mCtlTitleB.Location = new Point(129, 24);
            this.mCtlTitleB.Name = "mCtlTitleB";
            this.mCtlTitleB.Size = new Size(23, 24);
            this.mCtlTitleB.TabIndex = 4;
            this.mCtlTitleB.Text = "B";
            this.mCtlTitleB.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mCtlTitleBi
            // 
            this.mCtlTitleBi.AutoSize = true;
            this.mCtlTitleBi.Dock = DockStyle.Fill;
            this.mCtlTitleBi.Font = new Font("Arial Narrow", 12F);
            this.mCtlTitleBi.Location = new Point(158, 24);
            this.mCtlTitleBi.Name = "mCtlTitleBi";
            this.mCtlTitleBi.Size = new Size(23, 24);
            this.mCtlTitleBi.TabIndex = 5;
            this.mCtlTitleBi.Text = "B'";
            this.mCtlTitleBi.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mCtlTitleC
            // 
            this.mCtlTitleC.AutoSize = true;
            this.mCtlTitleC.Dock = DockStyle.Fill;
            this.mCtlTitleC.Font = new Font("Arial Narrow", 12F);
            this.mCtlTitleC.Location = new Point(187, 24);
            this.mCtlTitleC.Name = "mCtlTitleC";
            this.mCtlTitleC.Size = new Size(23, 24);
            this.mCtlTitleC.TabIndex = 6;
            this.mCtlTitleC.Text = "C";
            this.mCtlTitleC.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mCtlTitleCi
            // 
            this.mCtlTitleCi.AutoSize = true;
            this.mCtlTitleCi.Dock = DockStyle.Fill;
            this.mCtlTitleCi.Font = new Font("Arial Narrow", 12F);
            this.mCtlTitleCi.Location = new Point(216, 24);
            this.mCtlTitleCi.Name = "mCtlTitleCi";
            this.mCtlTitleCi.Size = new Size(23, 24);
            this.mCtlTitleCi.TabIndex = 7;
            this.mCtlTitleCi.Text = "C'";
            this.mCtlTitleCi.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mCtlTitleU
            // 
            this.mCtlTitleU.AutoSize = true;
            this.mCtlTitleU.Dock = DockStyle.Fill;
            this.mCtlTitleU.Font = new Font("Arial Narrow", 12F);
            this.mCtlTitleU.Location = new Point(274, 24);
            this.mCtlTitleU.Name = "mCtlTitleU";
            this.mCtlTitleU.Size = new Size(23, 24);
            this.mCtlTitleU.TabIndex = 9;
            this.mCtlTitleU.Text = "U";
            this.mCtlTitleU.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mCtlTitleF
            // 
            this.mCtlTitleF.AutoSize = true;
            this.mCtlTitleF.Dock = DockStyle.Fill;
            this.mCtlTitleF.Font = new Font("Arial Narrow", 12F);
            this.mCtlTitleF.Location = new Point(245, 24);
            this.mCtlTitleF.Name = "mCtlTitleF";
            this.mCtlTitleF.Size = new Size(23, 24);
            this.mCtlTitleF.TabIndex = 8;
            this.mCtlTitleF.Text = "F";
            this.mCtlTitleF.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mCtlRA
            // 
            this.mCtlRA.AutoSize = true;
            this.mCtlRA.Dock = DockStyle.Fill;
            this.mCtlRA.Font = new Font("Arial Narrow", 12F);
            this.mCtlRA.Location = new Point(3, 48);
            this.mCtlRA.Name = "mCtlRA";
            this.mCtlRA.Size = new Size(28, 24);
            this.mCtlRA.TabIndex = 10;
            this.mCtlRA.Text = "A";
            this.mCtlRA.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mCtlRB
            // 
            this.mCtlRB.AutoSize = true;
            this.mCtlRB.Dock = DockStyle.Fill;
            this.mCtlRB.Font = new Font("Arial Narrow", 12F);
            this.mCtlRB.Location = new Point(3, 72);
            this.mCtlRB.Name = "mCtlRB";
            this.mCtlRB.Size = new Size(28, 24);
            this.mCtlRB.TabIndex = 11;
            this.mCtlRB.Text = "B";
            this.mCtlRB.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mCtlRC
            // 
            this.mCtlRC.AutoSize = true;
            this.mCtlRC.Dock = DockStyle.Fill;
            this.mCtlRC.Font = new Font("Arial Narrow", 12F);
            this.mCtlRC.Location = new Point(3, 96);
            this.mCtlRC.Name = "mCtlRC";
            this.mCtlRC.Size = new Size(28, 24);
            this.mCtlRC.TabIndex = 12;
            this.mCtlRC.Text = "C";
            this.mCtlRC.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mCtlRF
            // 
            this.mCtlRF.AutoSize = true;
            this.mCtlRF.Dock = DockStyle.Fill;
            this.mCtlRF.Font = new Font("Arial Narrow", 12F);
            this.mCtlRF.Location = new Point(3, 120);
            this.mCtlRF.Name = "mCtlRF";
            this.mCtlRF.Size = new Size(28, 24);
            this.mCtlRF.TabIndex = 13;
            this.mCtlRF.Text = "F";
            this.mCtlRF.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // InPhaseMask
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.mCtlPanel);
            this.Name = "InAnalyzeMask1";
            this.Size = new Size(300, 144);
            this.mCtlPanel.ResumeLayout(false);
            this.mCtlPanel.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}

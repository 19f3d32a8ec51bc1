/*
 * Base tree node that keeps per-column display state: four phase states, control mode, link
 * errors, guard, diagnostic, a background index per column, and a state icon. The phase, mode,
 * link, guard and diagnostic setters ignore out-of-range or unchanged values, store the new value,
 * notify an XTreeNode parent through its OnChildChange hook and repaint only that column's strip
 * of the row. Parents override the hooks to recompute aggregates, and the brush arrays map stored
 * indexes to colours.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace bridelio.Views.TreeNodes
{
    public abstract class XTreeNode : TreeNode
    {
        public enum Column {PhaseA, PhaseB, PhaseC, PhaseF, Mode, Link, Guard, Diag}
        /// <summary>
        /// Indexed by stored phase state; index 0 draws nothing.
        /// </summary>
        public static readonly Brush[] PhaseStateBrushes = {Brushes.Transparent, Brushes.LightGray, Brushes.Green, Brushes.Orange };
        /// <summary>
        /// Indexed by a background state from 0 to 3, the range SetBackState enforces.
        /// </summary>
        public static readonly Brush[] BackStateBrushes = { Brushes.Transparent, Brushes.Yellow, Brushes.Red, Brushes.Orange };
        private bool mInvalidateEnabled = true;
        private int[] mBackState;
        private int[] mPhaseState;
        private int mControlMode;
        private int mLinkErrors;
        private int mGuardState;
        private int mDiagnostic;
        private int mStateIcon;

        public XTreeNode() :base()
        {
            // One entry per Column value. Phases start at 3 and the other values at -1, which
            // means there is no value yet.
            this.mBackState = new int[8];
            mPhaseState = new int[] { 3, 3, 3, 3 };
            mControlMode = -1;
            mLinkErrors = -1;
            mGuardState = -1;
            mDiagnostic = -1;
            mStateIcon = -1;
        }

        protected virtual void OnManualModeChanged() { }
        protected virtual void OnChildChangePhaseState(XTreeNode node, int phase) { }
        //Изменение режима управления
        protected virtual void OnChildChangeControlMode(XTreeNode node) { }
        //Изменение состояния связи
        protected virtual void OnChildChangeLinkError(XTreeNode node) { }
        protected virtual void OnChildChangeGuardState(XTreeNode node) { }
        protected virtual void OnChildChangeDiagnostic(XTreeNode node) { }

        protected void InvalidateColumn(Column cIdx)
        {
            if (TreeView != null)
            {
                // When called off the UI thread, the method runs itself again on the TreeView's
                // thread through Invoke.
                if (TreeView.InvokeRequired)
                    TreeView.Invoke(new MethodInvoker(() => InvalidateColumn(cIdx)));
                else
                {
                    Rectangle rc = this.Bounds;
                    int w = TreeView.Width;
                    // Each column is a tenth of the TreeView width, starting at 20%. With width
                    // 1000, Mode (index 4) covers x 600 to 700 of this row.
                    rc.X = (int)((0.2f + 0.1f * (int)cIdx) * w);
                    rc.Width = (int)(0.1f * w);
                    TreeView.Invalidate(rc, false);
                }
            }
        }
        public int GetStateIcon() { return mStateIcon; }
        public void SetStateIcon(int state)
        {
            if (state == mStateIcon) return;
            // A node not yet in a tree only keeps the value; it is drawn once attached.
            if (TreeView == null)
                mStateIcon = state;
            else if (TreeView.InvokeRequired)
                TreeView.Invoke(new MethodInvoker(() => SetStateIcon(state)));
            else
            {
                mStateIcon = state;
                var rect = Bounds;
                // The icon area is a square at the row's left edge, as wide as the row is high.
                rect.X = 0;
                rect.Width = rect.Height;
                TreeView.Invalidate(rect, false);
            }
        }

        public virtual int ManualMode { get; set; }

        protected void SetBackState(Column cIdx, int value)
        {
            int idx = (int)cIdx;
            // The mask test rejects any value outside 0 to 3; for example, 4 has bit 2 set.
            // Background changes repaint the column but do not notify the parent.
            if (idx < 0 || idx > mBackState.Length || (value & ~3) != 0 || mBackState[idx] == value)
                return;
            mBackState[idx] = value;
            InvalidateColumn(cIdx);
        }
        public int  GetBackState(Column cIdx)
        {
            int idx = (int)cIdx;
            if (idx >= 0 && idx <= mBackState.Length)
                return mBackState[idx];
            return -1;
        }

        public int GetPhaseState(int index) { return mPhaseState[index]; }
        public virtual void SetPhaseState(int index, int state)
        {
            // Accepts states 0 to 4. The parent is notified before the repaint, so a parent's
            // aggregate is updated within this same call.
            if (state < 0 || state > 4 || mPhaseState[index] == state)
                return;
            mPhaseState[index] = state;
            if (Parent is XTreeNode) ((XTreeNode)Parent).OnChildChangePhaseState(this, index);
            InvalidateColumn((Column)index);
        }

        protected void SetControlMode(int value)
        {
            // Accepts -1 (no mode) through 4.
            if (value < -1 || value > 4 || mControlMode == value)
                return;
            mControlMode = value;
            if (Parent is XTreeNode) ((XTreeNode)Parent).OnChildChangeControlMode(this);
            InvalidateColumn(Column.Mode);
        }
        public int ControlMode { get { return mControlMode; } }

        protected void SetLinkErrors(int value)
        {
            // Accepts any value from -1 upward.
            if (mLinkErrors == value || value < -1)
                return;
            mLinkErrors = value;
            if (Parent is XTreeNode) ((XTreeNode)Parent).OnChildChangeLinkError(this);
            InvalidateColumn(Column.Link);
        }
        public int LinkErrors { get { return mLinkErrors; } }

        protected virtual void SetGuardState(int value)
        {
            // Only repeated values are filtered here; subclasses may add range checks.
            if (mGuardState == value)
                return;
            mGuardState = value;
            if (Parent is XTreeNode) ((XTreeNode)Parent).OnChildChangeGuardState(this);
            InvalidateColumn(Column.Guard);
        }
        public int GuardState { get { return mGuardState; } }
        public virtual string GuardStateText { get { return mGuardState.ToString(); } }

        protected void SetDiagnostic(int value)
        {
            if (mDiagnostic == value)
                return;
            mDiagnostic = value;
            if (Parent is XTreeNode) ((XTreeNode)Parent).OnChildChangeDiagnostic(this);
            // Any positive diagnostic count turns the column red. The count is repainted even
            // when the colour stays.
            SetBackState(Column.Diag, mDiagnostic > 0 ? 2 : 0);
            InvalidateColumn(Column.Diag);
        }
        public int Diagnostic { get { return mDiagnostic; } }
        public virtual string DiagnosticText { get { return mDiagnostic.ToString(); } }

        public abstract void DoNetWork();
        public abstract void WriteXml(XmlWriter writer);
    }
}

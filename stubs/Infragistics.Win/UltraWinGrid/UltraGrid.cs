// Stand-in for the Infragistics UltraGrid control: shows its DataSource's rows in DataGridViews (one per band, child bands below their parent) and raises the grid's events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// In this stub each band is a separate view stacked below its parent, and a child band shows
    /// only the children of its parent view's current row, unlike the Infragistics UltraGrid, which
    /// shows child rows nested and expandable beneath each parent row.
    /// </summary>
    public class UltraGrid : UltraGridBase
    {
        private readonly List<BandView> views = new List<BandView>();
        private BandView activeView;
        private bool rebuildPending;

        public UltraGrid()
        {
            SetStyle(ControlStyles.ContainerControl, true);
            TabStop = true;
            RebuildViews();
        }

        public event CellEventHandler ClickCellButton;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event DoubleClickCellEventHandler DoubleClickCell;

        [Browsable(false)]
        public UltraGridRow ActiveRow
        {
            get { return ActiveRowCore; }
            set { ActiveRowCore = value; }
        }

        [Browsable(false)]
        public UltraGridCell ActiveCell
        {
            get { return ActiveCellCore; }
            set { ActiveCellCore = value; }
        }

        // Commits the cell being edited to the data source.
        public void UpdateData()
        {
            foreach (BandView view in views)
            {
                view.UpdateEdit();
            }
        }

        /// <summary>
        /// The shift and control arguments are ignored in this stub, whereas the Infragistics
        /// UltraGrid treats them as the state of those modifier keys when it performs the action.
        /// </summary>
        public bool PerformAction(UltraGridAction action, bool shift, bool control)
        {
            BandView view = activeView ?? (views.Count > 0 ? views[0] : null);
            if (view == null)
            {
                return false;
            }
            return view.Perform(action);
        }

        public override void Refresh()
        {
            foreach (BandView view in views)
            {
                view.Invalidate();
            }
            base.Refresh();
        }

        protected override void OnDataBound()
        {
            RebuildViews();
        }

        protected override void OnLayoutSettingsChanged()
        {
            // Several settings usually change together: the views are rebuilt once, later.
            if (rebuildPending)
            {
                return;
            }
            rebuildPending = true;
            if (IsHandleCreated)
            {
                BeginInvoke(new MethodInvoker(DoPendingRebuild));
            }
        }

        private void DoPendingRebuild()
        {
            if (rebuildPending)
            {
                RebuildViews();
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (rebuildPending)
            {
                BeginInvoke(new MethodInvoker(DoPendingRebuild));
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            foreach (BandView view in views)
            {
                view.Font = Font;
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            foreach (BandView view in views)
            {
                view.Invalidate();
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            BandView view = activeView ?? (views.Count > 0 ? views[0] : null);
            if (view != null)
            {
                view.Focus();
            }
        }

        // Lays out one view per band: band 0 on top, each child band below, showing the child
        // rows of the active row of its parent band.
        private void RebuildViews()
        {
            rebuildPending = false;
            UltraGridRow previousActive = activeView != null ? activeView.CurrentRow : null;
            SuspendLayout();
            try
            {
                foreach (BandView view in views)
                {
                    view.Detach();
                }
                List<Control> old = new List<Control>();
                foreach (Control control in Controls)
                {
                    old.Add(control);
                }
                Controls.Clear();
                // The old views are disposed later: a handler of one of their events (a button
                // click that binds new data) may still be running.
                if (IsHandleCreated && old.Count > 0)
                {
                    BeginInvoke(new MethodInvoker(delegate
                    {
                        foreach (Control control in old)
                        {
                            control.Dispose();
                        }
                    }));
                }
                else
                {
                    foreach (Control control in old)
                    {
                        control.Dispose();
                    }
                }
                views.Clear();
                activeView = null;

                List<UltraGridBand> shown = new List<UltraGridBand>();
                foreach (UltraGridBand band in DisplayLayout.Bands)
                {
                    shown.Add(band);
                }
                Control content = null;
                for (int i = 0; i < shown.Count; i++)
                {
                    BandView view = new BandView(this, shown[i]);
                    view.Font = Font;
                    views.Add(view);
                    Control piece = view;
                    if (i > 0)
                    {
                        Panel panel = new Panel();
                        Label label = new Label();
                        label.Text = shown[i].Key;
                        label.Dock = DockStyle.Top;
                        label.Height = 18;
                        label.TextAlign = ContentAlignment.MiddleLeft;
                        label.BackColor = SystemColors.Control;
                        view.Dock = DockStyle.Fill;
                        panel.Controls.Add(view);
                        panel.Controls.Add(label);
                        piece = panel;
                    }
                    if (content == null)
                    {
                        content = piece;
                    }
                    else
                    {
                        SplitContainer split = new SplitContainer();
                        split.Orientation = Orientation.Horizontal;
                        split.Dock = DockStyle.Fill;
                        content.Dock = DockStyle.Fill;
                        piece.Dock = DockStyle.Fill;
                        split.Panel1.Controls.Add(content);
                        split.Panel2.Controls.Add(piece);
                        content = split;
                    }
                }
                if (content != null)
                {
                    content.Dock = DockStyle.Fill;
                    Controls.Add(content);
                }
                if (views.Count > 0)
                {
                    views[0].ShowRows(Rows);
                    activeView = views[0];
                    if (previousActive != null && previousActive.Band == views[0].Band)
                    {
                        views[0].SelectRow(previousActive);
                    }
                }
                FitSplitters(content);
            }
            finally
            {
                ResumeLayout(true);
            }
        }

        private void FitSplitters(Control content)
        {
            SplitContainer split = content as SplitContainer;
            if (split == null)
            {
                return;
            }
            try
            {
                int total = Math.Max(Height, 60);
                int bands = views.Count;
                int position = total * (bands - 1) / bands;
                if (position > split.Panel1MinSize && position < total - split.Panel2MinSize)
                {
                    split.SplitterDistance = position;
                }
            }
            catch (Exception)
            {
            }
            foreach (Control control in split.Panel1.Controls)
            {
                FitSplitters(control);
            }
        }

        internal BandView ViewOf(UltraGridBand band)
        {
            foreach (BandView view in views)
            {
                if (view.Band == band)
                {
                    return view;
                }
            }
            return null;
        }

        internal void ViewActivated(BandView view)
        {
            activeView = view;
        }

        // The current row of a view changed: its child band views show that row's children.
        internal void ViewRowChanged(BandView view)
        {
            UltraGridRow row = view.CurrentRow;
            foreach (BandView child in views)
            {
                if (child.Band.ParentBand == view.Band)
                {
                    if (row == null)
                    {
                        child.ShowRows(null);
                    }
                    else
                    {
                        RowsCollection childRows = row.ChildBands[child.Band.Key].Rows;
                        childRows.Sync();
                        child.ShowRows(childRows);
                    }
                    ViewRowChanged(child);
                }
            }
        }

        internal override UltraGridRow ActiveRowCore
        {
            get
            {
                BandView view = activeView ?? (views.Count > 0 ? views[0] : null);
                return view == null ? null : view.CurrentRow;
            }
            set
            {
                if (value == null)
                {
                    foreach (BandView view in views)
                    {
                        view.ClearCurrent();
                    }
                    return;
                }
                ShowRowInView(value);
            }
        }

        internal override UltraGridCell ActiveCellCore
        {
            get
            {
                BandView view = activeView ?? (views.Count > 0 ? views[0] : null);
                return view == null ? null : view.CurrentGridCell;
            }
            set
            {
                if (value == null)
                {
                    BandView current = activeView ?? (views.Count > 0 ? views[0] : null);
                    if (current != null)
                    {
                        current.ClearCurrent();
                    }
                    return;
                }
                BandView view = ShowRowInView(value.Row);
                if (view != null)
                {
                    view.SelectCell(value);
                }
            }
        }

        // Makes a row current in its band's view, first showing its parent's children there.
        private BandView ShowRowInView(UltraGridRow row)
        {
            if (row.ParentRow != null)
            {
                ShowRowInView(row.ParentRow);
            }
            BandView view = ViewOf(row.Band);
            if (view == null)
            {
                return null;
            }
            view.SelectRow(row);
            activeView = view;
            return view;
        }

        internal override void RowChanged(UltraGridRow row)
        {
            BandView view = ViewOf(row.Band);
            if (view != null)
            {
                view.InvalidateRowOf(row);
            }
        }

        internal override void RowsChanged(UltraGridBand band)
        {
            BandView view = ViewOf(band);
            if (view != null)
            {
                view.RequestReload();
            }
        }

        internal override void RowSelectionChanged(UltraGridRow row)
        {
            BandView view = ViewOf(row.Band);
            if (view != null)
            {
                view.ApplyRowSelection(row);
            }
        }

        internal override void CellSelectionChanged(UltraGridCell cell)
        {
            BandView view = ViewOf(cell.Row.Band);
            if (view != null)
            {
                view.ApplyCellSelection(cell);
            }
        }

        internal void RaiseClickCellButton(UltraGridCell cell)
        {
            CellEventHandler handler = ClickCellButton;
            if (handler != null)
            {
                handler(this, new CellEventArgs(cell));
            }
        }

        internal void RaiseDoubleClick(UltraGridCell cell, UltraGridRow row)
        {
            if (cell != null && DoubleClickCell != null)
            {
                DoubleClickCell(this, new DoubleClickCellEventArgs(cell));
            }
            if (row != null && DoubleClickRow != null)
            {
                DoubleClickRow(this, new DoubleClickRowEventArgs(row));
            }
        }

        internal void RaiseKeyDown(KeyEventArgs e)
        {
            OnKeyDown(e);
        }

        internal void RaiseKeyPress(KeyPressEventArgs e)
        {
            OnKeyPress(e);
        }

        internal void RaiseKeyUp(KeyEventArgs e)
        {
            OnKeyUp(e);
        }

        internal void RaiseClick(EventArgs e)
        {
            OnClick(e);
        }
    }
}

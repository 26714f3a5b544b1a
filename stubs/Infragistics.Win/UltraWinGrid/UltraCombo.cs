// Stand-in for the Infragistics UltraCombo: an editable combo box that drops down the rows of its DataSource (visible columns side by side) and gives Value, Text and SelectedRow.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraCombo : UltraDropDownBase
    {
        private readonly ComboBox box;
        private UltraGridRow selectedRow;
        private object looseValue;
        private int updating;
        private bool reloadPending;
        private AutoCompleteMode autoCompleteMode;
        private CharacterCasing characterCasing = CharacterCasing.Normal;

        public UltraCombo()
        {
            box = new ComboBox();
            box.DropDownStyle = ComboBoxStyle.DropDown;
            box.DrawMode = DrawMode.OwnerDrawFixed;
            box.Dock = DockStyle.Fill;
            box.IntegralHeight = false;
            box.MaxDropDownItems = 12;
            box.DrawItem += OnBoxDrawItem;
            box.SelectedIndexChanged += OnBoxSelectedIndexChanged;
            box.TextChanged += OnBoxTextChanged;
            box.KeyDown += delegate(object sender, KeyEventArgs e) { OnKeyDown(e); };
            box.KeyUp += delegate(object sender, KeyEventArgs e) { OnKeyUp(e); };
            box.KeyPress += OnBoxKeyPress;
            box.DropDown += delegate { FitDropDownWidth(); };
            box.Leave += delegate { OnLeave(EventArgs.Empty); };
            box.Click += delegate { OnClick(EventArgs.Empty); };
            Controls.Add(box);
            Size = new Size(150, box.PreferredHeight);
        }

        public event EventHandler ValueChanged;

        // The row chosen in the list, or null while none is (for example while the typed text
        // matches no row).
        [Browsable(false)]
        public UltraGridRow SelectedRow
        {
            get { return selectedRow; }
            set { SelectRow(value, true); }
        }

        // The ValueMember value of the selected row. Setting it selects the row holding that
        // value; a value no row holds is kept with no row selected.
        [Browsable(false)]
        public object Value
        {
            get
            {
                if (selectedRow != null)
                {
                    return GetRowValue(selectedRow);
                }
                return looseValue;
            }
            set
            {
                UltraGridRow row = FindRowByValue(value);
                if (row != null)
                {
                    SelectRow(row, true);
                }
                else
                {
                    object old = Value;
                    updating++;
                    try
                    {
                        selectedRow = null;
                        looseValue = value == DBNull.Value ? null : value;
                        box.SelectedIndex = -1;
                        box.Text = looseValue == null ? string.Empty : looseValue.ToString();
                    }
                    finally
                    {
                        updating--;
                    }
                    if (!ValueListSupport.SameValue(old, Value))
                    {
                        OnValueChanged(EventArgs.Empty);
                    }
                }
            }
        }

        public override string Text
        {
            get { return box == null ? base.Text : box.Text; }
            set
            {
                if (box == null)
                {
                    base.Text = value;
                    return;
                }
                box.Text = value ?? string.Empty;
            }
        }

        public AutoCompleteMode AutoCompleteMode
        {
            get { return autoCompleteMode; }
            set
            {
                autoCompleteMode = value;
                try
                {
                    switch (value)
                    {
                        case AutoCompleteMode.Append:
                            box.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
                            break;
                        case AutoCompleteMode.Suggest:
                            box.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
                            break;
                        case AutoCompleteMode.SuggestAppend:
                            box.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                            break;
                        default:
                            box.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
                            break;
                    }
                    box.AutoCompleteSource = AutoCompleteSource.ListItems;
                }
                catch (Exception)
                {
                }
            }
        }

        public CharacterCasing CharacterCasing
        {
            get { return characterCasing; }
            set { characterCasing = value; }
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            EventHandler handler = ValueChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        // A new list keeps the value when a row of the new list holds it; otherwise no row is
        // selected.
        protected override void OnDataBound()
        {
            object old = Value;
            selectedRow = null;
            looseValue = null;
            ReloadItems();
            UltraGridRow row = FindRowByValue(old);
            if (row != null)
            {
                SelectRow(row, false);
                return;
            }
            updating++;
            try
            {
                box.SelectedIndex = -1;
                box.Text = string.Empty;
            }
            finally
            {
                updating--;
            }
            if (old != null)
            {
                OnValueChanged(EventArgs.Empty);
            }
        }

        protected override void OnMembersChanged()
        {
            ReloadItems();
        }

        protected override void OnLayoutSettingsChanged()
        {
            box.Invalidate();
        }

        internal override void RowsChanged(UltraGridBand band)
        {
            if (band.Index != 0)
            {
                return;
            }
            if (!IsHandleCreated)
            {
                ReloadItems();
                return;
            }
            if (!reloadPending)
            {
                reloadPending = true;
                BeginInvoke(new MethodInvoker(delegate
                {
                    reloadPending = false;
                    ReloadItems();
                }));
            }
        }

        internal override void RowChanged(UltraGridRow row)
        {
            box.Invalidate();
        }

        internal override UltraGridRow ActiveRowCore
        {
            get { return selectedRow; }
            set { SelectRow(value, true); }
        }

        private void ReloadItems()
        {
            updating++;
            try
            {
                string text = box.Text;
                box.BeginUpdate();
                box.Items.Clear();
                if (Rows != null)
                {
                    foreach (UltraGridRow row in Rows)
                    {
                        if (!row.Hidden)
                        {
                            box.Items.Add(row);
                        }
                    }
                }
                box.EndUpdate();
                if (selectedRow != null && box.Items.Contains(selectedRow))
                {
                    box.SelectedItem = selectedRow;
                    box.Text = GetRowDisplayText(selectedRow);
                }
                else
                {
                    selectedRow = null;
                    box.SelectedIndex = -1;
                    box.Text = text;
                }
            }
            finally
            {
                updating--;
            }
        }

        private void SelectRow(UltraGridRow row, bool raise)
        {
            object old = Value;
            updating++;
            try
            {
                selectedRow = row;
                looseValue = null;
                if (row == null)
                {
                    box.SelectedIndex = -1;
                    box.Text = string.Empty;
                }
                else
                {
                    if (!box.Items.Contains(row))
                    {
                        ReloadItems();
                    }
                    box.SelectedItem = row;
                    box.Text = GetRowDisplayText(row);
                }
            }
            finally
            {
                updating--;
            }
            if (raise && (!ValueListSupport.SameValue(old, Value) || (old == null) != (Value == null)))
            {
                OnValueChanged(EventArgs.Empty);
            }
        }

        private void OnBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating > 0)
            {
                return;
            }
            UltraGridRow row = box.SelectedItem as UltraGridRow;
            if (row != null && row != selectedRow)
            {
                object old = Value;
                selectedRow = row;
                looseValue = null;
                if (!ValueListSupport.SameValue(old, Value) || old == null)
                {
                    OnValueChanged(EventArgs.Empty);
                }
            }
        }

        // Typed text selects the row whose display text it equals; any other text leaves no
        // row selected.
        private void OnBoxTextChanged(object sender, EventArgs e)
        {
            base.OnTextChanged(e);
            if (updating > 0)
            {
                return;
            }
            UltraGridRow row = box.SelectedItem as UltraGridRow;
            if (row == null || !string.Equals(GetRowDisplayText(row), box.Text, StringComparison.CurrentCultureIgnoreCase))
            {
                row = FindRowByText(box.Text);
            }
            if (row != selectedRow)
            {
                object old = Value;
                selectedRow = row;
                looseValue = null;
                if (!ValueListSupport.SameValue(old, Value))
                {
                    OnValueChanged(EventArgs.Empty);
                }
            }
        }

        private void OnBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            if (characterCasing == CharacterCasing.Upper)
            {
                e.KeyChar = char.ToUpper(e.KeyChar);
            }
            else if (characterCasing == CharacterCasing.Lower)
            {
                e.KeyChar = char.ToLower(e.KeyChar);
            }
            OnKeyPress(e);
        }

        private List<UltraGridColumn> ShownColumns()
        {
            List<UltraGridColumn> columns = new List<UltraGridColumn>();
            foreach (UltraGridColumn column in DisplayLayout.Bands[0].Columns)
            {
                if (!column.Hidden)
                {
                    columns.Add(column);
                }
            }
            return columns;
        }

        private void FitDropDownWidth()
        {
            int width = 0;
            foreach (UltraGridColumn column in ShownColumns())
            {
                width += Math.Max(20, column.Width);
            }
            width += SystemInformation.VerticalScrollBarWidth + 4;
            try
            {
                box.DropDownWidth = Math.Max(box.Width, Math.Min(width, 900));
            }
            catch (Exception)
            {
            }
        }

        // Each row is drawn with its visible columns side by side, at their widths.
        private void OnBoxDrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= box.Items.Count)
            {
                return;
            }
            UltraGridRow row = box.Items[e.Index] as UltraGridRow;
            if (row == null)
            {
                return;
            }
            bool selectedItem = (e.State & DrawItemState.Selected) != 0;
            Color fore = selectedItem ? SystemColors.HighlightText : (box.ForeColor.IsEmpty ? SystemColors.WindowText : box.ForeColor);
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine;
            List<UltraGridColumn> columns = ShownColumns();
            if ((e.State & DrawItemState.ComboBoxEdit) != 0 || columns.Count <= 1)
            {
                TextRenderer.DrawText(e.Graphics, GetRowDisplayText(row), e.Font, e.Bounds, fore, flags);
                return;
            }
            // The drop-down here draws the row's cells with no column headers, unlike the
            // Infragistics UltraCombo, whose drop-down is a grid that shows column headers by
            // default.
            int x = e.Bounds.Left;
            foreach (UltraGridColumn column in columns)
            {
                int width = Math.Max(20, column.Width);
                Rectangle cell = new Rectangle(x + 2, e.Bounds.Top, width - 4, e.Bounds.Height);
                TextFormatFlags align = flags;
                if (column.CellAppearance.TextHAlign == HAlign.Right)
                {
                    align |= TextFormatFlags.Right;
                }
                else if (column.CellAppearance.TextHAlign == HAlign.Center)
                {
                    align |= TextFormatFlags.HorizontalCenter;
                }
                TextRenderer.DrawText(e.Graphics, column.GetText(row.GetValue(column)), e.Font, cell, fore, align);
                x += width;
                if (x > e.Bounds.Right)
                {
                    break;
                }
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            box.Focus();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            box.Enabled = Enabled;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            box.Font = Font;
            Height = box.PreferredHeight;
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // The height follows the inner combo box, as the control's does.
            if (box != null)
            {
                height = box.PreferredHeight;
            }
            base.SetBoundsCore(x, y, width, height, specified);
        }
    }
}

// Stand-in for the Infragistics UltraDropDownBase and UltraDropDown: a bound list of rows with a display and a value column, used as a grid column's value list.
using System;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
    public abstract class UltraDropDownBase : UltraGridBase, IValueList
    {
        private string displayMember = string.Empty;
        private string valueMember = string.Empty;

        [DefaultValue("")]
        public string DisplayMember
        {
            get { return displayMember; }
            set
            {
                displayMember = value ?? string.Empty;
                OnMembersChanged();
            }
        }

        [DefaultValue("")]
        public string ValueMember
        {
            get { return valueMember; }
            set
            {
                valueMember = value ?? string.Empty;
                OnMembersChanged();
            }
        }

        protected virtual void OnMembersChanged()
        {
        }

        private UltraGridColumn ValueColumn
        {
            get
            {
                ColumnsCollection columns = DisplayLayout.Bands[0].Columns;
                UltraGridColumn column = valueMember.Length > 0 ? columns.Find(valueMember) : null;
                return column ?? DisplayColumn;
            }
        }

        private UltraGridColumn DisplayColumn
        {
            get
            {
                ColumnsCollection columns = DisplayLayout.Bands[0].Columns;
                UltraGridColumn column = displayMember.Length > 0 ? columns.Find(displayMember) : null;
                if (column == null)
                {
                    foreach (UltraGridColumn candidate in columns)
                    {
                        if (!candidate.Hidden)
                        {
                            return candidate;
                        }
                    }
                    if (columns.Count > 0)
                    {
                        column = columns[0];
                    }
                }
                return column;
            }
        }

        // The ValueMember cell of a row (the DisplayMember cell when no ValueMember is set).
        internal object GetRowValue(UltraGridRow row)
        {
            UltraGridColumn column = ValueColumn;
            return column == null ? null : row.GetValue(column);
        }

        internal string GetRowDisplayText(UltraGridRow row)
        {
            UltraGridColumn column = DisplayColumn;
            if (column == null)
            {
                return string.Empty;
            }
            object value = row.GetValue(column);
            return value == null || value == DBNull.Value ? string.Empty : value.ToString();
        }

        internal override string GetRowText(UltraGridRow row)
        {
            return GetRowDisplayText(row);
        }

        internal UltraGridRow FindRowByValue(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return null;
            }
            foreach (UltraGridRow row in Rows)
            {
                if (ValueListSupport.SameValue(GetRowValue(row), value))
                {
                    return row;
                }
            }
            return null;
        }

        internal UltraGridRow FindRowByText(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }
            foreach (UltraGridRow row in Rows)
            {
                if (string.Equals(GetRowDisplayText(row).Trim(), text.Trim(), StringComparison.CurrentCultureIgnoreCase))
                {
                    return row;
                }
            }
            return null;
        }
    }

    // A drop-down list of rows that a grid column uses as its value list; not shown on its own.
    public class UltraDropDown : UltraDropDownBase
    {
        public UltraDropDown()
        {
            Visible = false;
        }
    }
}

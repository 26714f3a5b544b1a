// Stand-in for the Infragistics grid column value lists: reads the items (value, text) of a ValueList or of an UltraDropDown/UltraCombo.
using System;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
    internal class ValueListEntry
    {
        public ValueListEntry(object value, string text)
        {
            Value = value;
            Text = text ?? string.Empty;
        }

        public object Value { get; private set; }

        public string Text { get; private set; }

        public override string ToString()
        {
            return Text;
        }
    }

    internal static class ValueListSupport
    {
        public static List<ValueListEntry> GetEntries(object valueList)
        {
            List<ValueListEntry> entries = new List<ValueListEntry>();
            ValueList list = valueList as ValueList;
            if (list != null)
            {
                foreach (ValueListItem item in list.ValueListItems)
                {
                    entries.Add(new ValueListEntry(item.DataValue, item.DisplayText ?? (item.DataValue == null ? string.Empty : item.DataValue.ToString())));
                }
                return entries;
            }
            UltraDropDownBase dropDown = valueList as UltraDropDownBase;
            if (dropDown != null)
            {
                foreach (UltraGridRow row in dropDown.Rows)
                {
                    entries.Add(new ValueListEntry(dropDown.GetRowValue(row), dropDown.GetRowDisplayText(row)));
                }
            }
            return entries;
        }

        // The text of a value in the list, or null when there is no list or no item holds it.
        public static string GetText(object valueList, object value)
        {
            if (valueList == null)
            {
                return null;
            }
            ValueListEntry entry = Find(GetEntries(valueList), value);
            return entry == null ? null : entry.Text;
        }

        public static ValueListEntry Find(List<ValueListEntry> entries, object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return null;
            }
            foreach (ValueListEntry entry in entries)
            {
                if (SameValue(entry.Value, value))
                {
                    return entry;
                }
            }
            return null;
        }

        // Values from tables and JSON often differ only in numeric type (Int32, Int64, Decimal).
        public static bool SameValue(object a, object b)
        {
            if (a == null || a == DBNull.Value || b == null || b == DBNull.Value)
            {
                return (a == null || a == DBNull.Value) && (b == null || b == DBNull.Value);
            }
            if (Equals(a, b))
            {
                return true;
            }
            return string.Equals(Convert.ToString(a, System.Globalization.CultureInfo.InvariantCulture).Trim(),
                Convert.ToString(b, System.Globalization.CultureInfo.InvariantCulture).Trim(), StringComparison.OrdinalIgnoreCase);
        }
    }
}

// Stand-in for the chart engine's BindingFormatter: formats a value or an item's members through a format string such as "{0:N2}" or "{Name}: {Value}".
using System;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    internal class BindingFormatter
    {
        private static readonly Regex Placeholder = new Regex(@"\{([^{}:]+)(:[^{}]*)?\}");

        public string FormatString { get; set; }

        // Date-time specifiers format dates; other specifiers are kept but not applied.
        public object[] FormatSpecifiers { get; set; }

        public string Format(object value)
        {
            if (value is DateTime && this.FormatSpecifiers != null)
            {
                foreach (object specifier in this.FormatSpecifiers)
                {
                    DateTimeFormatSpecifier dateSpecifier = specifier as DateTimeFormatSpecifier;
                    if (dateSpecifier != null && (string.IsNullOrEmpty(this.FormatString) || this.FormatString == "{0}"))
                    {
                        return dateSpecifier.Format((DateTime)value);
                    }
                }
            }
            if (string.IsNullOrEmpty(this.FormatString))
            {
                return value == null ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            return Placeholder.Replace(this.FormatString, m => FormatPart(value, m.Groups[1].Value.Trim(), m.Groups[2].Value));
        }

        private static string FormatPart(object value, string path, string format)
        {
            object part;
            int index;
            if (int.TryParse(path, NumberStyles.Integer, CultureInfo.InvariantCulture, out index))
            {
                part = index == 0 ? value : null;
            }
            else
            {
                part = GetMember(value, path);
            }
            if (part == null)
            {
                return string.Empty;
            }
            IFormattable formattable = part as IFormattable;
            if (formattable != null && format.Length > 1)
            {
                return formattable.ToString(format.Substring(1), CultureInfo.CurrentCulture);
            }
            return Convert.ToString(part, CultureInfo.CurrentCulture);
        }

        private static object GetMember(object item, string path)
        {
            object current = item;
            foreach (string name in path.Split('.'))
            {
                if (current == null)
                {
                    return null;
                }
                System.Data.DataRowView rowView = current as System.Data.DataRowView;
                if (rowView != null)
                {
                    current = rowView.Row.Table.Columns.Contains(name) ? rowView[name] : null;
                    continue;
                }
                PropertyDescriptor property = TypeDescriptor.GetProperties(current).Find(name, true);
                current = property != null ? property.GetValue(current) : null;
            }
            return current;
        }
    }
}

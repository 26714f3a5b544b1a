// Stand-in for the chart engine's number format specifier: culture, grouping and fraction digits used to format numbers.
using System;
using System.Globalization;

namespace Infragistics.Controls.Charts
{
    internal class NumberFormatSpecifier
    {
        public NumberFormatSpecifier()
        {
            this.UseGrouping = true;
            this.MinimumFractionDigits = -1;
            this.MaximumFractionDigits = -1;
        }

        public string Locale { get; set; }

        public bool UseGrouping { get; set; }

        public string Style { get; set; }

        public int MinimumFractionDigits { get; set; }

        public int MaximumFractionDigits { get; set; }

        public string Format(double value)
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            if (!string.IsNullOrEmpty(this.Locale))
            {
                try
                {
                    culture = CultureInfo.GetCultureInfo(this.Locale);
                }
                catch (CultureNotFoundException)
                {
                }
            }

            if (this.Style == "currency")
            {
                return value.ToString("C", culture);
            }

            if (this.Style == "percent")
            {
                return value.ToString("P", culture);
            }

            int min = Math.Max(this.MinimumFractionDigits, 0);
            int max = this.MaximumFractionDigits < 0 ? Math.Max(min, 3) : Math.Max(this.MaximumFractionDigits, min);
            string pattern = (this.UseGrouping ? "#,##0" : "0") + (max > 0 ? "." + new string('0', min) + new string('#', max - min) : string.Empty);
            return value.ToString(pattern, culture);
        }
    }
}

// Stand-in for the chart engine's DateTimeFormatSpecifier: how a formatter writes dates and times: the date style, time style and locale.
using System;
using System.Globalization;

namespace Infragistics.Portable
{
    public class DateTimeFormatSpecifier
    {
        // "short", "medium", "long", "full", or null to leave the date (or time) out.
        public string DateStyle { get; set; }

        public string TimeStyle { get; set; }

        public string Locale { get; set; }

        public string Format(DateTime value)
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
            string date = null;
            switch (this.DateStyle)
            {
                case "short":
                    date = value.ToString("d", culture);
                    break;
                case "medium":
                    date = value.ToString("MMM d, yyyy", culture);
                    break;
                case "long":
                    date = value.ToString("D", culture);
                    break;
                case "full":
                    date = value.ToString("dddd, MMMM d, yyyy", culture);
                    break;
            }
            string time = null;
            switch (this.TimeStyle)
            {
                case "short":
                    time = value.ToString("t", culture);
                    break;
                case "medium":
                case "long":
                case "full":
                    time = value.ToString("T", culture);
                    break;
            }
            if (date != null && time != null)
            {
                return date + " " + time;
            }
            return date ?? time ?? value.ToString(culture);
        }
    }
}

// Stand-in for Infragistics.Win.UltraWinEditors.UltraDateTimeEditor: a date picker whose Value is an object holding a DateTime.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        private string maskInput;
        private string formatString;

        public UltraDateTimeEditor()
        {
            Format = DateTimePickerFormat.Short;
            base.Value = DateTime.Today;
        }

        // The date shown, as an object (a boxed DateTime); null or DBNull keep today's date.
        [Bindable(true)]
        public new object Value
        {
            get { return base.Value; }
            set
            {
                if (value == null || value is DBNull)
                {
                    base.Value = DateTime.Today;
                }
                else
                {
                    base.Value = Clamp(Convert.ToDateTime(value));
                }
            }
        }

        public DateTime DateTime
        {
            get { return base.Value; }
            set { base.Value = Clamp(value); }
        }

        // "{date}" shows the date only, "{time}" the time, "{LOC}..." or anything with "hh" both.
        public string MaskInput
        {
            get { return maskInput; }
            set
            {
                maskInput = value;
                ApplyFormat();
            }
        }

        // A .NET date format string for the shown text.
        public string FormatString
        {
            get { return formatString; }
            set
            {
                formatString = value;
                ApplyFormat();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void ApplyFormat()
        {
            if (!string.IsNullOrEmpty(formatString))
            {
                Format = DateTimePickerFormat.Custom;
                CustomFormat = formatString;
                return;
            }
            string mask = maskInput == null ? string.Empty : maskInput.ToLowerInvariant();
            if (mask.Contains("{time}"))
            {
                Format = DateTimePickerFormat.Time;
            }
            else if (mask.Contains("hh") || mask.Contains("{longtime}"))
            {
                Format = DateTimePickerFormat.Custom;
                CustomFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " HH:mm";
            }
            else
            {
                Format = DateTimePickerFormat.Short;
            }
        }

        private DateTime Clamp(DateTime value)
        {
            if (value < MinDate)
            {
                return MinDate;
            }
            if (value > MaxDate)
            {
                return MaxDate;
            }
            return value;
        }
    }
}

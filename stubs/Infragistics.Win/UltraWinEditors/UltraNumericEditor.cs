// Stand-in for Infragistics.Win.UltraWinEditors.UltraNumericEditor: a spin box for whole numbers whose Value is an object.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraNumericEditor : NumericUpDown
    {
        private string maskInput;
        private object minValue;
        private object maxValue;

        public UltraNumericEditor()
        {
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
            base.Value = 0;
        }

        // The number as an object (an int); null or DBNull set the lowest allowed value.
        [Bindable(true)]
        public new object Value
        {
            get { return decimal.ToInt32(decimal.Truncate(base.Value)); }
            set
            {
                decimal number = value == null || value is DBNull ? Math.Max(Minimum, 0) : Convert.ToDecimal(value);
                base.Value = Math.Min(Maximum, Math.Max(Minimum, number));
            }
        }

        public object MinValue
        {
            get { return minValue; }
            set
            {
                minValue = value;
                Minimum = value == null ? int.MinValue : Convert.ToDecimal(value);
            }
        }

        public object MaxValue
        {
            get { return maxValue; }
            set
            {
                maxValue = value;
                Maximum = value == null ? int.MaxValue : Convert.ToDecimal(value);
            }
        }

        // "nnn" masks: one n a digit, so the mask also caps the value.
        public string MaskInput
        {
            get { return maskInput; }
            set
            {
                maskInput = value;
                int digits = 0;
                if (value != null)
                {
                    foreach (char c in value)
                    {
                        if (c == 'n' || c == '#' || c == '9')
                        {
                            digits++;
                        }
                    }
                }
                if (digits > 0 && digits < 10 && maxValue == null)
                {
                    Maximum = (decimal)Math.Pow(10, digits) - 1;
                }
            }
        }

        // Mono's spin box marks its own text change and clears the mark on the next TextChanged; when the
        // text stays the same no TextChanged comes, and the user's first typed digit was taken as its own.
        protected override void UpdateEditText()
        {
            base.UpdateEditText();
            ChangingText = false;
        }

        public Infragistics.Win.UltraWinGrid.ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
    }
}

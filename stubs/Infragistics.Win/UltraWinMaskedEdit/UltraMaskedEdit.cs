// Stand-in for Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit: a text box for numbers (EditAs) whose Value is parsed from its text.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum EditAsType
    {
        UseSpecifiedMask = 0,
        Integer = 1,
        Double = 2,
        Currency = 3,
        Date = 4,
        Time = 5,
        String = 6
    }

    public class UltraMaskedEdit : TextBox
    {
        private EditAsType editAs = EditAsType.UseSpecifiedMask;
        private string inputMask;
        private object minValue;
        private object maxValue;

        public UltraMaskedEdit()
        {
            TextAlign = HorizontalAlignment.Right;
        }

        public event EventHandler ValueChanged;

        public EditAsType EditAs
        {
            get { return editAs; }
            set { editAs = value; Reformat(); }
        }

        // The mask, e.g. "{LOC}nn,nnn,nnn.nnn": its digits after the point give the decimals shown.
        public string InputMask
        {
            get { return inputMask; }
            set { inputMask = value; Reformat(); }
        }

        public object MinValue
        {
            get { return minValue; }
            set { minValue = value; }
        }

        public object MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; }
        }

        public int NonAutoSizeHeight { get; set; }

        // A number (decimal for Currency and Double, int for Integer) or the plain text otherwise; null when empty.
        [Bindable(true)]
        public object Value
        {
            get
            {
                string text = Text.Trim();
                if (text.Length == 0)
                {
                    return IsNumeric ? (object)0m : DBNull.Value;
                }
                if (!IsNumeric)
                {
                    return text;
                }
                decimal number;
                if (!decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out number)
                    && !decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number))
                {
                    number = 0m;
                }
                number = Clamp(number);
                if (editAs == EditAsType.Integer)
                {
                    return decimal.ToInt32(decimal.Truncate(number));
                }
                return number;
            }
            set
            {
                if (value == null || value is DBNull)
                {
                    Text = string.Empty;
                }
                else if (IsNumeric)
                {
                    Text = Format(Clamp(Convert.ToDecimal(value, CultureInfo.CurrentCulture)));
                }
                else
                {
                    Text = Convert.ToString(value, CultureInfo.CurrentCulture);
                }
            }
        }

        private bool IsNumeric
        {
            get
            {
                return editAs == EditAsType.Currency || editAs == EditAsType.Double || editAs == EditAsType.Integer
                    || (editAs == EditAsType.UseSpecifiedMask && inputMask != null && inputMask.IndexOf('n') >= 0);
            }
        }

        private int Decimals
        {
            get
            {
                if (editAs == EditAsType.Integer)
                {
                    return 0;
                }
                if (inputMask == null)
                {
                    return 2;
                }
                int point = inputMask.LastIndexOf('.');
                return point < 0 ? 0 : inputMask.Length - point - 1;
            }
        }

        private string Format(decimal number)
        {
            return number.ToString("#,##0" + (Decimals > 0 ? "." + new string('0', Decimals) : string.Empty), CultureInfo.CurrentCulture);
        }

        private decimal Clamp(decimal number)
        {
            if (minValue != null && number < Convert.ToDecimal(minValue))
            {
                number = Convert.ToDecimal(minValue);
            }
            if (maxValue != null && number > Convert.ToDecimal(maxValue))
            {
                number = Convert.ToDecimal(maxValue);
            }
            return number;
        }

        private void Reformat()
        {
            if (IsNumeric && Text.Trim().Length > 0)
            {
                Value = Value;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (IsNumeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                && e.KeyChar.ToString() != CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator
                && e.KeyChar.ToString() != CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator
                && e.KeyChar != '-')
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            Reformat();
            base.OnLeave(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (ValueChanged != null)
            {
                ValueChanged(this, EventArgs.Empty);
            }
        }
    }
}

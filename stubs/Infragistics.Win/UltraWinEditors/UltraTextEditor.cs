// Stand-in for Infragistics.Win.UltraWinEditors.UltraTextEditor: a text box with Value, ValueChanged and an Appearance.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        private Appearance appearance;
        private Color plainBackColor = Color.Empty;
        private Color plainForeColor = Color.Empty;
        private bool applying;

        public event EventHandler ValueChanged;

        // The text as an object; null sets an empty text.
        [Bindable(true)]
        public object Value
        {
            get { return Text; }
            set { Text = value == null || value is DBNull ? string.Empty : Convert.ToString(value); }
        }

        public Appearance Appearance
        {
            get
            {
                if (appearance == null)
                {
                    Appearance = new Appearance();
                }
                return appearance;
            }
            set
            {
                if (appearance != null)
                {
                    appearance.PropertyChanged -= AppearanceChanged;
                }
                appearance = value;
                if (appearance != null)
                {
                    appearance.PropertyChanged += AppearanceChanged;
                }
                ApplyAppearance();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            ApplyAppearance();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            OnValueChanged(EventArgs.Empty);
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            if (!applying)
            {
                plainBackColor = BackColor;
            }
            base.OnBackColorChanged(e);
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            if (!applying)
            {
                plainForeColor = ForeColor;
            }
            base.OnForeColorChanged(e);
        }

        private void AppearanceChanged(object sender, EventArgs e)
        {
            ApplyAppearance();
        }

        private void ApplyAppearance()
        {
            applying = true;
            try
            {
                Color back = appearance == null ? Color.Empty : appearance.BackColor;
                if (!back.IsEmpty)
                {
                    BackColor = back;
                }
                else if (!plainBackColor.IsEmpty)
                {
                    BackColor = plainBackColor;
                }
                else
                {
                    ResetBackColor();
                }
                Color fore = appearance == null ? Color.Empty : appearance.ForeColor;
                if (!fore.IsEmpty)
                {
                    ForeColor = fore;
                }
                else if (!plainForeColor.IsEmpty)
                {
                    ForeColor = plainForeColor;
                }
                else
                {
                    ResetForeColor();
                }
                HAlign h = appearance == null ? HAlign.Default : appearance.TextHAlign;
                TextAlign = h == HAlign.Center ? HorizontalAlignment.Center : h == HAlign.Right ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            }
            finally
            {
                applying = false;
            }
        }
    }
}

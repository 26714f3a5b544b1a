// Stand-in for Infragistics.Win.FontData: the font settings an Appearance carries.
using System;
using System.Drawing;

namespace Infragistics.Win
{
    public class FontData
    {
        private DefaultableBoolean bold;
        private DefaultableBoolean italic;
        private DefaultableBoolean underline;
        private DefaultableBoolean strikeout;
        private string name;
        private float sizeInPoints;

        internal event EventHandler Changed;

        public DefaultableBoolean Bold
        {
            get { return bold; }
            set { bold = value; OnChanged(); }
        }

        public DefaultableBoolean Italic
        {
            get { return italic; }
            set { italic = value; OnChanged(); }
        }

        public DefaultableBoolean Underline
        {
            get { return underline; }
            set { underline = value; OnChanged(); }
        }

        public DefaultableBoolean Strikeout
        {
            get { return strikeout; }
            set { strikeout = value; OnChanged(); }
        }

        public string Name
        {
            get { return name; }
            set { name = value; OnChanged(); }
        }

        public float SizeInPoints
        {
            get { return sizeInPoints; }
            set { sizeInPoints = value; OnChanged(); }
        }

        internal bool IsSet
        {
            get
            {
                return bold != DefaultableBoolean.Default || italic != DefaultableBoolean.Default
                    || underline != DefaultableBoolean.Default || strikeout != DefaultableBoolean.Default
                    || !string.IsNullOrEmpty(name) || sizeInPoints > 0;
            }
        }

        public void Reset()
        {
            bold = italic = underline = strikeout = DefaultableBoolean.Default;
            name = null;
            sizeInPoints = 0;
            OnChanged();
        }

        // The font these settings give over a base font; the base font itself when nothing is set.
        public Font Apply(Font baseFont)
        {
            if (baseFont == null)
            {
                baseFont = System.Windows.Forms.Control.DefaultFont;
            }
            if (!IsSet)
            {
                return baseFont;
            }
            FontStyle style = baseFont.Style;
            style = Flag(style, FontStyle.Bold, bold);
            style = Flag(style, FontStyle.Italic, italic);
            style = Flag(style, FontStyle.Underline, underline);
            style = Flag(style, FontStyle.Strikeout, strikeout);
            string family = string.IsNullOrEmpty(name) ? baseFont.FontFamily.Name : name;
            float size = sizeInPoints > 0 ? sizeInPoints : baseFont.SizeInPoints;
            try
            {
                return new Font(family, size, style, GraphicsUnit.Point);
            }
            catch (ArgumentException)
            {
                return baseFont;
            }
        }

        private static FontStyle Flag(FontStyle style, FontStyle flag, DefaultableBoolean value)
        {
            if (value == DefaultableBoolean.True)
            {
                return style | flag;
            }
            if (value == DefaultableBoolean.False)
            {
                return style & ~flag;
            }
            return style;
        }

        private void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }
}

// Stand-in for the chart engine's FontInfo: the font of a text (family, size, style, weight, stretch, variant), with a version number that changes on every edit.
namespace Infragistics.Portable
{
    public class FontInfo
    {
        private FontFamilyNames _fontFamily;
        private double _fontSize;
        private string _fontStyle;
        private string _fontWeight;
        private string _fontStretch;
        private string _fontVariant;
        private bool _underline;
        private bool _strikeout;

        public FontInfo()
        {
        }

        public int VersionNumber { get; private set; }

        public FontFamilyNames FontFamily
        {
            get { return this._fontFamily; }
            set { this._fontFamily = value; this.VersionNumber++; }
        }

        public double FontSize
        {
            get { return this._fontSize; }
            set { this._fontSize = value; this.VersionNumber++; }
        }

        public string FontStyle
        {
            get { return this._fontStyle; }
            set { this._fontStyle = value; this.VersionNumber++; }
        }

        public string FontWeight
        {
            get { return this._fontWeight; }
            set { this._fontWeight = value; this.VersionNumber++; }
        }

        public string FontStretch
        {
            get { return this._fontStretch; }
            set { this._fontStretch = value; this.VersionNumber++; }
        }

        public string FontVariant
        {
            get { return this._fontVariant; }
            set { this._fontVariant = value; this.VersionNumber++; }
        }

        public double Size
        {
            get { return this.FontSize; }
            set { this.FontSize = value; }
        }

        public bool Bold
        {
            get { return string.Equals(this._fontWeight, "bold", System.StringComparison.OrdinalIgnoreCase); }
            set { this.FontWeight = value ? "bold" : null; }
        }

        public bool Italic
        {
            get { return this._fontStyle != null && this._fontStyle.ToLowerInvariant().Contains("italic"); }
            set { this.FontStyle = value ? "italic" : null; }
        }

        public bool Underline
        {
            get { return this._underline; }
            set { this._underline = value; this.VersionNumber++; }
        }

        public bool Strikeout
        {
            get { return this._strikeout; }
            set { this._strikeout = value; this.VersionNumber++; }
        }

        // Engine code hands fonts around in their text form too ("FontFamily;Verdana;FontSize;12").
        public static implicit operator FontInfo(string text)
        {
            return FontUtil.ToFontInfo(text);
        }

        public static bool operator ==(FontInfo a, FontInfo b)
        {
            if (object.ReferenceEquals(a, b))
            {
                return true;
            }
            if (object.ReferenceEquals(a, null) || object.ReferenceEquals(b, null))
            {
                return false;
            }
            return a.Equals(b);
        }

        public static bool operator !=(FontInfo a, FontInfo b)
        {
            return !(a == b);
        }

        public FontInfo Clone()
        {
            return (FontInfo)this.MemberwiseClone();
        }

        public override bool Equals(object obj)
        {
            FontInfo other = obj as FontInfo;
            if (object.ReferenceEquals(other, null))
            {
                return false;
            }
            return (string)this.FontFamily == (string)other.FontFamily &&
                this.FontSize == other.FontSize &&
                this.FontStyle == other.FontStyle &&
                this.FontWeight == other.FontWeight &&
                this.FontStretch == other.FontStretch &&
                this.FontVariant == other.FontVariant &&
                this.Underline == other.Underline &&
                this.Strikeout == other.Strikeout;
        }

        public override int GetHashCode()
        {
            return ((string)this.FontFamily ?? string.Empty).GetHashCode() ^ this.FontSize.GetHashCode();
        }

        public override string ToString()
        {
            return ((this.FontStyle ?? string.Empty) + " " + (this.FontWeight ?? string.Empty) + " " + this.FontSize + "px " + ((string)this.FontFamily ?? string.Empty)).Trim();
        }
    }
}

// Stand-in for Infragistics.Win.AppearanceBase and Appearance: colours, gradient, border, font, text and image alignment that controls apply.
using System;
using System.ComponentModel;
using System.Drawing;

namespace Infragistics.Win
{
    public abstract class AppearanceBase
    {
        private Color backColor = Color.Empty;
        private Color backColor2 = Color.Empty;
        private Color foreColor = Color.Empty;
        private Color foreColorDisabled = Color.Empty;
        private Color borderColor = Color.Empty;
        private GradientStyle backGradientStyle;
        private GradientAlignment backGradientAlignment;
        private HAlign textHAlign;
        private VAlign textVAlign;
        private TextTrimming textTrimming;
        private object image;
        private HAlign imageHAlign;
        private VAlign imageVAlign;
        private readonly FontData fontData = new FontData();

        // Raised whenever a property changes, so that a control showing this appearance repaints.
        public event EventHandler PropertyChanged;

        protected AppearanceBase()
        {
            fontData.Changed += delegate { OnPropertyChanged(); };
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; OnPropertyChanged(); }
        }

        public Color BackColor2
        {
            get { return backColor2; }
            set { backColor2 = value; OnPropertyChanged(); }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; OnPropertyChanged(); }
        }

        public Color ForeColorDisabled
        {
            get { return foreColorDisabled; }
            set { foreColorDisabled = value; OnPropertyChanged(); }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; OnPropertyChanged(); }
        }

        public GradientStyle BackGradientStyle
        {
            get { return backGradientStyle; }
            set { backGradientStyle = value; OnPropertyChanged(); }
        }

        public GradientAlignment BackGradientAlignment
        {
            get { return backGradientAlignment; }
            set { backGradientAlignment = value; OnPropertyChanged(); }
        }

        public HAlign TextHAlign
        {
            get { return textHAlign; }
            set { textHAlign = value; OnPropertyChanged(); }
        }

        public VAlign TextVAlign
        {
            get { return textVAlign; }
            set { textVAlign = value; OnPropertyChanged(); }
        }

        // The designer writes the alignments as their names ("Center", "Middle"...).
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string TextHAlignAsString
        {
            get { return textHAlign.ToString(); }
            set { TextHAlign = ParseEnum(value, HAlign.Default); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public string TextVAlignAsString
        {
            get { return textVAlign.ToString(); }
            set { TextVAlign = ParseEnum(value, VAlign.Default); }
        }

        public TextTrimming TextTrimming
        {
            get { return textTrimming; }
            set { textTrimming = value; OnPropertyChanged(); }
        }

        // An Image, or the key (string) or index (int) of an image in the owner's ImageList.
        public object Image
        {
            get { return image; }
            set { image = value; OnPropertyChanged(); }
        }

        public HAlign ImageHAlign
        {
            get { return imageHAlign; }
            set { imageHAlign = value; OnPropertyChanged(); }
        }

        public VAlign ImageVAlign
        {
            get { return imageVAlign; }
            set { imageVAlign = value; OnPropertyChanged(); }
        }

        public FontData FontData
        {
            get { return fontData; }
        }

        public void Reset()
        {
            backColor = backColor2 = foreColor = foreColorDisabled = borderColor = Color.Empty;
            backGradientStyle = GradientStyle.Default;
            backGradientAlignment = GradientAlignment.Default;
            textHAlign = HAlign.Default;
            textVAlign = VAlign.Default;
            textTrimming = TextTrimming.Default;
            image = null;
            imageHAlign = HAlign.Default;
            imageVAlign = VAlign.Default;
            fontData.Reset();
            OnPropertyChanged();
        }

        protected virtual void OnPropertyChanged()
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, EventArgs.Empty);
            }
        }

        private static T ParseEnum<T>(string text, T fallback) where T : struct
        {
            T result;
            if (!string.IsNullOrEmpty(text) && Enum.TryParse(text, true, out result))
            {
                return result;
            }
            return fallback;
        }
    }

    public class Appearance : AppearanceBase
    {
        private string key;

        public Appearance()
        {
        }

        public Appearance(string key)
        {
            this.key = key;
        }

        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        public object Tag { get; set; }

        // Copies into this appearance every value the other one sets.
        public void MergeFrom(AppearanceBase other)
        {
            if (other == null)
            {
                return;
            }
            if (!other.BackColor.IsEmpty) BackColor = other.BackColor;
            if (!other.BackColor2.IsEmpty) BackColor2 = other.BackColor2;
            if (!other.ForeColor.IsEmpty) ForeColor = other.ForeColor;
            if (!other.ForeColorDisabled.IsEmpty) ForeColorDisabled = other.ForeColorDisabled;
            if (!other.BorderColor.IsEmpty) BorderColor = other.BorderColor;
            if (other.BackGradientStyle != GradientStyle.Default) BackGradientStyle = other.BackGradientStyle;
            if (other.BackGradientAlignment != GradientAlignment.Default) BackGradientAlignment = other.BackGradientAlignment;
            if (other.TextHAlign != HAlign.Default) TextHAlign = other.TextHAlign;
            if (other.TextVAlign != VAlign.Default) TextVAlign = other.TextVAlign;
            if (other.TextTrimming != TextTrimming.Default) TextTrimming = other.TextTrimming;
            if (other.Image != null) Image = other.Image;
            if (other.ImageHAlign != HAlign.Default) ImageHAlign = other.ImageHAlign;
            if (other.ImageVAlign != VAlign.Default) ImageVAlign = other.ImageVAlign;
            if (other.FontData.Bold != DefaultableBoolean.Default) FontData.Bold = other.FontData.Bold;
            if (other.FontData.Italic != DefaultableBoolean.Default) FontData.Italic = other.FontData.Italic;
            if (other.FontData.Underline != DefaultableBoolean.Default) FontData.Underline = other.FontData.Underline;
            if (other.FontData.Strikeout != DefaultableBoolean.Default) FontData.Strikeout = other.FontData.Strikeout;
            if (!string.IsNullOrEmpty(other.FontData.Name)) FontData.Name = other.FontData.Name;
            if (other.FontData.SizeInPoints > 0) FontData.SizeInPoints = other.FontData.SizeInPoints;
        }

        public Appearance Clone()
        {
            Appearance copy = new Appearance(key);
            copy.MergeFrom(this);
            return copy;
        }
    }
}

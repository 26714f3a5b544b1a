// Stand-in for the chart engine's visual data of a label's text and look.
using System.Globalization;
using System.Text;
using Infragistics.Portable.Charts.VisualData;

namespace Infragistics.Portable.VisualData
{
    public class LabelAppearanceData
    {
        public LabelAppearanceData()
        {
        }

        public string Text { get; set; }

        public BrushAppearanceData TextColor { get; set; }

        public string FontFamily { get; set; }

        public double FontSize { get; set; }

        public string FontStyle { get; set; }

        public string FontWeight { get; set; }

        public string FontStretch { get; set; }

        public string TextWrapping { get; set; }

        public bool Visibility { get; set; }

        public string HorizontalAlignment { get; set; }

        public string VerticalAlignment { get; set; }

        public string TextPosition { get; set; }

        public double MarginLeft { get; set; }

        public double MarginTop { get; set; }

        public double MarginRight { get; set; }

        public double MarginBottom { get; set; }

        public string Serialize()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("text: \"" + Escape(this.Text) + "\", ");
            sb.Append("fontFamily: \"" + Escape(this.FontFamily) + "\", ");
            sb.Append("fontSize: " + this.FontSize.ToString(CultureInfo.InvariantCulture) + ", ");
            sb.Append("fontStyle: \"" + Escape(this.FontStyle) + "\", ");
            sb.Append("fontWeight: \"" + Escape(this.FontWeight) + "\", ");
            sb.Append("fontStretch: \"" + Escape(this.FontStretch) + "\", ");
            sb.Append("textWrapping: \"" + Escape(this.TextWrapping) + "\", ");
            sb.Append("visibility: " + (this.Visibility ? "true" : "false") + ", ");
            sb.Append("horizontalAlignment: \"" + Escape(this.HorizontalAlignment) + "\", ");
            sb.Append("verticalAlignment: \"" + Escape(this.VerticalAlignment) + "\", ");
            sb.Append("textPosition: \"" + Escape(this.TextPosition) + "\", ");
            sb.Append("marginLeft: " + this.MarginLeft.ToString(CultureInfo.InvariantCulture) + ", ");
            sb.Append("marginTop: " + this.MarginTop.ToString(CultureInfo.InvariantCulture) + ", ");
            sb.Append("marginRight: " + this.MarginRight.ToString(CultureInfo.InvariantCulture) + ", ");
            sb.Append("marginBottom: " + this.MarginBottom.ToString(CultureInfo.InvariantCulture));
            sb.Append("}");
            return sb.ToString();
        }

        private static string Escape(string text)
        {
            return (text ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"");
        }
    }
}

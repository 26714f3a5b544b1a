// Stand-in for the chart engine's AppearanceHelper: turns brushes and text blocks into their exported visual data.
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.VisualData
{
    public static class AppearanceHelper
    {
        public static ColorData FromBrush(Brush brush)
        {
            return brush == null ? null : ColorData.FromColor(brush.Color);
        }

        public static BrushAppearanceData FromBrushExtended(Brush brush)
        {
            if (brush == null)
            {
                return null;
            }
            BrushAppearanceData data = new BrushAppearanceData();
            data.Type = "solid";
            data.Fill = ColorData.FromColor(brush.Color);
            return data;
        }

        public static LabelAppearanceData FromTextElement(TextBlock textBlock, FontInfo font)
        {
            LabelAppearanceData data = new LabelAppearanceData();
            if (textBlock != null)
            {
                data.Text = textBlock.Text;
                data.TextColor = FromBrushExtended(textBlock.Fill);
            }
            if (font != null)
            {
                data.FontFamily = font.FontFamily == null ? null : font.FontFamily.ToString();
                data.FontSize = font.FontSize;
                data.FontStyle = font.FontStyle;
                data.FontWeight = font.FontWeight;
            }
            return data;
        }
    }
}

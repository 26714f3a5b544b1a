// Stand-in for the chart engine's API converters: font text styles, colours and templates turned between engine and Windows Forms forms.
using System.Drawing;
using Infragistics.Graphics;
using Infragistics.Portable;
using Infragistics.Portable.Components.Data;
using Infragistics.Win.DataVisualization;

namespace Infragistics
{
    internal static class APIConverters
    {
        public static string GetFontFamily(FontInfo info, string defaultFamily)
        {
            return DVAPIConverters.GetFontFamily(info, defaultFamily);
        }

        public static double GetFontSize(FontInfo info, double? defaultSize)
        {
            return DVAPIConverters.GetFontSize(info, defaultSize);
        }

        public static FontStyle GetFontStyle(FontInfo info, FontStyle? defaultStyle)
        {
            return DVAPIConverters.GetFontStyle(info, defaultStyle);
        }

        public static FontInfo SetFontFamily(FontInfo info, string family, double? defaultSize, FontStyle? defaultStyle)
        {
            return DVAPIConverters.SetFontFamily(info, family, defaultSize, defaultStyle);
        }

        public static FontInfo SetFontSize(FontInfo info, double size, string defaultFamily, FontStyle? defaultStyle)
        {
            return DVAPIConverters.SetFontSize(info, size, defaultFamily, defaultStyle);
        }

        public static FontInfo SetFontStyle(FontInfo info, FontStyle style, string defaultFamily, double? defaultSize)
        {
            return DVAPIConverters.SetFontStyle(info, style, defaultFamily, defaultSize);
        }

        public static System.Drawing.Color ConvertColor(Infragistics.Portable.Graphics.Media.Color color)
        {
            return System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);
        }

        public static Infragistics.Portable.Graphics.Media.Color ConvertColor(System.Drawing.Color color)
        {
            return Infragistics.Portable.Graphics.Media.Color.FromArgb(color.A, color.R, color.G, color.B);
        }

        public static CustomRenderTemplate ConvertDataTemplate(DataTemplate template)
        {
            return template as CustomRenderTemplate;
        }

        public static DataTemplate ConvertDataTemplate(CustomRenderTemplate template)
        {
            return template;
        }

        // Text styles given as text use the form "[italic] [bold] <size>px <family>".
        public static string GetFontFamily(string textStyle, string defaultFamily)
        {
            string family;
            double size;
            FontStyle style;
            return ParseTextStyle(textStyle, out family, out size, out style) && family != null ? family : defaultFamily;
        }

        public static double GetFontSize(string textStyle, double? defaultSize)
        {
            string family;
            double size;
            FontStyle style;
            if (ParseTextStyle(textStyle, out family, out size, out style) && !double.IsNaN(size))
            {
                return size;
            }
            return defaultSize.HasValue ? defaultSize.Value : double.NaN;
        }

        public static FontStyle GetFontStyle(string textStyle, FontStyle? defaultStyle)
        {
            string family;
            double size;
            FontStyle style;
            if (ParseTextStyle(textStyle, out family, out size, out style))
            {
                return style;
            }
            return defaultStyle.HasValue ? defaultStyle.Value : FontStyle.Regular;
        }

        public static string SetFontFamily(string textStyle, string family, double? defaultSize, FontStyle? defaultStyle)
        {
            return BuildTextStyle(family, GetFontSize(textStyle, defaultSize), GetFontStyle(textStyle, defaultStyle));
        }

        public static string SetFontSize(string textStyle, double size, string defaultFamily, FontStyle? defaultStyle)
        {
            return BuildTextStyle(GetFontFamily(textStyle, defaultFamily), size, GetFontStyle(textStyle, defaultStyle));
        }

        public static string SetFontStyle(string textStyle, FontStyle style, string defaultFamily, double? defaultSize)
        {
            return BuildTextStyle(GetFontFamily(textStyle, defaultFamily), GetFontSize(textStyle, defaultSize), style);
        }

        private static string BuildTextStyle(string family, double size, FontStyle style)
        {
            string text = string.Empty;
            if ((style & FontStyle.Italic) != 0)
            {
                text += "italic ";
            }
            if ((style & FontStyle.Bold) != 0)
            {
                text += "bold ";
            }
            if (!double.IsNaN(size))
            {
                text += size.ToString(System.Globalization.CultureInfo.InvariantCulture) + "px ";
            }
            return (text + (family ?? string.Empty)).Trim();
        }

        private static bool ParseTextStyle(string textStyle, out string family, out double size, out FontStyle style)
        {
            family = null;
            size = double.NaN;
            style = FontStyle.Regular;
            if (string.IsNullOrEmpty(textStyle))
            {
                return false;
            }
            string[] parts = textStyle.Split(new char[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
            int i = 0;
            for (; i < parts.Length; i++)
            {
                string part = parts[i].ToLowerInvariant();
                if (part == "italic" || part == "oblique")
                {
                    style |= FontStyle.Italic;
                }
                else if (part == "bold" || part == "bolder" || part == "600" || part == "700" || part == "800" || part == "900")
                {
                    style |= FontStyle.Bold;
                }
                else if (part == "normal")
                {
                }
                else if (part.EndsWith("px") || part.EndsWith("pt"))
                {
                    double value;
                    if (double.TryParse(part.Substring(0, part.Length - 2), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value))
                    {
                        size = value;
                    }
                    i++;
                    break;
                }
                else
                {
                    break;
                }
            }
            if (i < parts.Length)
            {
                family = string.Join(" ", parts, i, parts.Length - i).Trim('"', '\'');
            }
            return true;
        }
    }
}

// Stand-in for the chart engine's font helpers: FontInfo to and from its "FontFamily;Verdana;FontSize;12" text form, default font and font height.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Infragistics.Portable.Components.UI.Controls;

namespace Infragistics.Portable
{

    public static class FontUtil
    {
        public const string Bold_Literal = "bold";

        public const string Italic_Literal = "italic";

        public const string Underline_Literal = "underline";

        public const string Strikeout_Literal = "strikeout";

        public static FontInfo GetDefaultFont()
        {
            return ToFontInfo("FontFamily;Verdana;FontSize;12");
        }

        public static FontInfo GetFont(ComponentContainer container)
        {
            FontInfo font = container != null ? container.GetCurrentFont() : null;
            return font ?? GetDefaultFont();
        }

        public static FontInfo GetFontInfo(TextBlock text, FontInfo font)
        {
            return font ?? GetDefaultFont();
        }

        public static double GetCurrentFontHeight(FontInfo font)
        {
            double size = font != null && font.FontSize > 0 ? font.FontSize : 12;
            return Math.Ceiling(size * 1.25);
        }

        public static string GetFontString(FontInfo font)
        {
            if (font == null)
            {
                return null;
            }
            StringBuilder sb = new StringBuilder();
            Append(sb, "FontFamily", (string)font.FontFamily);
            if (font.FontSize > 0)
            {
                Append(sb, "FontSize", font.FontSize.ToString(CultureInfo.InvariantCulture));
            }
            Append(sb, "FontStyle", font.FontStyle);
            Append(sb, "FontWeight", font.FontWeight);
            Append(sb, "FontStretch", font.FontStretch);
            Append(sb, "FontVariant", font.FontVariant);
            return sb.ToString();
        }

        public static FontInfo ToFontInfo(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }
            if (text.IndexOf(';') < 0)
            {
                return FromCssFont(text);
            }
            FontInfo info = new FontInfo();
            string[] parts = text.Split(';');
            for (int i = 0; i + 1 < parts.Length; i += 2)
            {
                string value = parts[i + 1];
                switch (parts[i].Trim())
                {
                    case "FontFamily":
                        info.FontFamily = value;
                        break;
                    case "FontSize":
                        double size;
                        if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out size))
                        {
                            info.FontSize = size;
                        }
                        break;
                    case "FontStyle":
                        info.FontStyle = value;
                        break;
                    case "FontWeight":
                        info.FontWeight = value;
                        break;
                    case "FontStretch":
                        info.FontStretch = value;
                        break;
                    case "FontVariant":
                        info.FontVariant = value;
                        break;
                }
            }
            return info;
        }

        // A CSS-like font ("italic bold 12px Verdana"): style and weight words first, then the size,
        // then the family.
        private static FontInfo FromCssFont(string text)
        {
            FontInfo info = new FontInfo();
            string[] tokens = text.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            int i = 0;
            for (; i < tokens.Length; i++)
            {
                string token = tokens[i].ToLowerInvariant();
                if (token == "italic" || token == "oblique")
                {
                    info.FontStyle = token;
                }
                else if (token == "bold" || token == "bolder" || token == "lighter" || (token.Length == 3 && char.IsDigit(token[0]) && token.EndsWith("00")))
                {
                    info.FontWeight = token;
                }
                else if (token == "normal")
                {
                }
                else
                {
                    break;
                }
            }
            if (i < tokens.Length)
            {
                string size = tokens[i].ToLowerInvariant();
                int slash = size.IndexOf('/');
                if (slash >= 0)
                {
                    size = size.Substring(0, slash);
                }
                double factor = 1;
                if (size.EndsWith("px"))
                {
                    size = size.Substring(0, size.Length - 2);
                }
                else if (size.EndsWith("pt"))
                {
                    size = size.Substring(0, size.Length - 2);
                    factor = 96.0 / 72.0;
                }
                double value;
                if (double.TryParse(size, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                {
                    info.FontSize = value * factor;
                    i++;
                }
            }
            if (i < tokens.Length)
            {
                info.FontFamily = string.Join(" ", tokens, i, tokens.Length - i).Replace("\"", string.Empty).Replace("'", string.Empty);
            }
            return info;
        }

        private static void Append(StringBuilder sb, string key, string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            if (sb.Length > 0)
            {
                sb.Append(';');
            }
            sb.Append(key).Append(';').Append(value);
        }
    }
}

/*
 * Converts points, rectangles and font descriptions between System.Drawing types and the
 * Infragistics.Portable types. Point and rectangle conversions map an empty value on one side to
 * the empty value on the other, and truncate doubles to int where needed. The font helpers
 * translate between a FontInfo, which keeps weight and style as strings, and a separate family,
 * size and FontStyle flags. The Set methods read the unchanged parts from an existing FontInfo, or
 * from defaults when it is null, and build a new FontInfo with one part replaced.
 */
using System;
using System.Drawing;
using System.Text;
using Infragistics.Portable;
using InfragisticsPortable = Infragistics.Portable;

namespace Infragistics.Win.DataVisualization
{
    internal class DVAPIConverters
    {
        public static InfragisticsPortable.Point ConvertPoint(System.Drawing.Point point)
        {
            return new InfragisticsPortable.Point(point.X, point.Y);
        }

        public static System.Drawing.Point ConvertPoint(InfragisticsPortable.Point point)
        {
            // The int casts truncate toward zero, so 2.7 becomes 2 and -2.7 becomes -2.
            return new System.Drawing.Point((int)point.X, (int)point.Y);
        }

        public static InfragisticsPortable.Rect ConvertRect(Rectangle rectangle)
        {
            // An empty Rectangle maps straight to Rect.Empty instead of being copied field by
            // field into a 0,0,0,0 Rect.
            if (rectangle.IsEmpty)
            {
                return InfragisticsPortable.Rect.Empty;
            }

            return new InfragisticsPortable.Rect(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
        }

        public static Rectangle ConvertRect(InfragisticsPortable.Rect rectangle)
        {
            // Rect.Empty maps directly to Rectangle.Empty, and its fields are never passed through
            // the int casts.
            if (rectangle.IsEmpty)
            {
                return Rectangle.Empty;
            }

            // Each component is truncated on its own, so (1.5, 2.5, 10.9, 4.2) becomes (1, 2, 10,
            // 4).
            return new Rectangle((int)rectangle.X, (int)rectangle.Y, (int)rectangle.Width, (int)rectangle.Height);

        }

        public static InfragisticsPortable.Rect ConvertRect(RectangleF rectangle)
        {
            if (rectangle.IsEmpty)
            {
                return InfragisticsPortable.Rect.Empty;
            }

            return new InfragisticsPortable.Rect(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
        }

        public static RectangleF ConvertRectF(InfragisticsPortable.Rect rectangle)
        {
            if (rectangle.IsEmpty)
            {
                return RectangleF.Empty;
            }

            return new RectangleF((float)rectangle.X, (float)rectangle.Y, (float)rectangle.Width, (float)rectangle.Height);
        }

        public static string GetFontFamily(FontInfo info, string defaultFamily = null)
        {
            // The default family applies only when info is null; a FontInfo whose FontFamily is
            // null still returns null.
            return info != null ? info.FontFamily : (defaultFamily ?? "Verdana");
        }
        public static FontInfo GetFontInfo(string fontFamily, double fontSize, System.Drawing.FontStyle style)
        {
            FontInfo rv = new FontInfo();
            // Bold is stored as the font weight, not in the style string; GetFontStyle reads it
            // back from FontWeight.
            if (style.HasFlag(System.Drawing.FontStyle.Bold))
            {
                rv.FontWeight = FontUtil.Bold_Literal;
            }
            
            // The remaining flags are joined with "|" in a fixed order: italic, underline,
            // strikeout. Italic plus Strikeout gives the italic literal, "|", then the strikeout
            // literal. FontStyle is left unset when only Regular or Bold is given.
            StringBuilder styleString = new StringBuilder();
            if (style.HasFlag(System.Drawing.FontStyle.Italic))
            {
                styleString.Append(FontUtil.Italic_Literal);
            }
            if (style.HasFlag(System.Drawing.FontStyle.Underline))
            {
                if (styleString.Length > 0)
                {
                    styleString.Append("|");
                }
                styleString.Append(FontUtil.Underline_Literal);
            }
            if (style.HasFlag(System.Drawing.FontStyle.Strikeout))
            {
                if (styleString.Length > 0)
                {
                    styleString.Append("|");
                }
                styleString.Append(FontUtil.Strikeout_Literal);
            }
            if (styleString.Length > 0)
            {
                rv.FontStyle = styleString.ToString();
            }

            rv.FontSize = fontSize;
            rv.FontFamily = fontFamily;
            return rv;
        }

        public static double GetFontSize(FontInfo info, double? defaultSize = null)
        {
            return info != null ? info.FontSize : (defaultSize ?? 12);
        }

        public static System.Drawing.FontStyle GetFontStyle(FontInfo info, System.Drawing.FontStyle? defaultStyle = null)
        {
            // Parsed flags are OR'd onto the default, so a default of Bold stays set even when the
            // FontInfo's weight is not bold.
            var style = defaultStyle ?? System.Drawing.FontStyle.Regular;
            if (info != null && !string.IsNullOrEmpty(info.FontStyle))
            {
                // Contains matches substrings, which lets it read the "|"-joined string that
                // GetFontInfo builds.
                if (info.FontStyle.Contains(FontUtil.Italic_Literal))
                {
                    style |= System.Drawing.FontStyle.Italic;
                }
                if (info.FontStyle.Contains(FontUtil.Underline_Literal))
                {
                    style |= System.Drawing.FontStyle.Underline;
                }
                if (info.FontStyle.Contains(FontUtil.Strikeout_Literal))
                {
                    style |= System.Drawing.FontStyle.Strikeout;
                }
                if (FontUtil.Bold_Literal.Equals(info.FontWeight))
                {
                    style |= System.Drawing.FontStyle.Bold;
                }
            }
            return style;
        }

        public static FontInfo SetFontFamily(FontInfo fontInfo, String family, double? defaultSize = null, System.Drawing.FontStyle? defaultStyle = null)
        {
            // The given FontInfo is not modified; a new one is built. Only the family, size and
            // style flags are carried into it.
            return GetFontInfo(family, GetFontSize(fontInfo, defaultSize), GetFontStyle(fontInfo, defaultStyle));
        }
        public static FontInfo SetFontSize(FontInfo fontInfo, double size, string defaultFamily = null, System.Drawing.FontStyle? defaultStyle = null)
        {
            // The size is replaced, and the family and style come from fontInfo or from the
            // defaults.
            return GetFontInfo(GetFontFamily(fontInfo, defaultFamily), size, GetFontStyle(fontInfo, defaultStyle));
        }
        public static FontInfo SetFontStyle(FontInfo fontInfo, System.Drawing.FontStyle style, string defaultFamily = null, double? defaultSize = null)
        {
            // The style flags are replaced as a whole, so bold and italic not present in style are
            // dropped.
            return GetFontInfo(GetFontFamily(fontInfo, defaultFamily), GetFontSize(fontInfo, defaultSize), style);
        }
    }
}

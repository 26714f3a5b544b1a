// Stand-in for the chart engine's colour helpers: parsing, lightening, interpolation and hue/saturation/lightness conversion.
using System;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable
{
    public static class ColorUtil
    {
        public static Color FromString(string text)
        {
            return Color.Parse(text);
        }

        public static Color FromBrush(Brush brush)
        {
            return brush == null ? new Color() : brush.Color;
        }

        public static int ColorToInt(Color color)
        {
            return (color.A << 24) | (color.R << 16) | (color.G << 8) | color.B;
        }

        public static Color AdjustOpacity(Color color, float opacity)
        {
            double o = Math.Max(0.0, Math.Min(1.0, opacity));
            return Color.FromArgb((byte)Math.Round(color.A * o), color.R, color.G, color.B);
        }

        public static Color GetInterpolation(Color min, double p, Color max)
        {
            double q = Math.Max(0.0, Math.Min(1.0, p));
            return Color.FromArgb(
                (byte)Math.Round(min.A + (max.A - min.A) * q),
                (byte)Math.Round(min.R + (max.R - min.R) * q),
                (byte)Math.Round(min.G + (max.G - min.G) * q),
                (byte)Math.Round(min.B + (max.B - min.B) * q));
        }

        // HSV interpolates the hue the short way round the colour wheel (in hue, saturation and
        // lightness); the other modes interpolate the channels.
        public static Color GetInterpolation(Color min, double p, Color max, InterpolationMode mode)
        {
            if (mode != InterpolationMode.HSV)
            {
                return GetInterpolation(min, p, max);
            }
            double q = Math.Max(0.0, Math.Min(1.0, p));
            double[] a = GetAHSL(min);
            double[] b = GetAHSL(max);
            double hueDelta = b[1] - a[1];
            if (hueDelta > 180.0)
            {
                hueDelta -= 360.0;
            }
            else if (hueDelta < -180.0)
            {
                hueDelta += 360.0;
            }
            double hue = a[1] + hueDelta * q;
            if (hue < 0.0)
            {
                hue += 360.0;
            }
            else if (hue >= 360.0)
            {
                hue -= 360.0;
            }
            double[] result = new double[]
            {
                a[0] + (b[0] - a[0]) * q,
                hue,
                a[2] + (b[2] - a[2]) * q,
                a[3] + (b[3] - a[3]) * q
            };
            return FromAHSL(result);
        }

        public static Color GetLightened(Color color, double amount)
        {
            double[] ahsl = GetAHSL(color);
            ahsl[3] = amount < 0 ? ahsl[3] * (1.0 + amount) : ahsl[3] + (1.0 - ahsl[3]) * amount;
            return FromAHSL(ahsl);
        }

        public static Color GetSaturated(Color color, double amount)
        {
            double[] ahsl = GetAHSL(color);
            ahsl[2] = Math.Max(0.0, Math.Min(1.0, ahsl[2] + amount));
            return FromAHSL(ahsl);
        }

        public static Color ToGrayscale(Color color)
        {
            byte gray = (byte)Math.Round(0.299 * color.R + 0.587 * color.G + 0.114 * color.B);
            return Color.FromArgb(color.A, gray, gray, gray);
        }

        // Alpha (0-1), hue (0-360), saturation (0-1), lightness (0-1).
        public static double[] GetAHSL(Color color)
        {
            double r = color.R / 255.0;
            double g = color.G / 255.0;
            double b = color.B / 255.0;
            double max = Math.Max(r, Math.Max(g, b));
            double min = Math.Min(r, Math.Min(g, b));
            double h = 0.0;
            double s = 0.0;
            double l = (max + min) / 2.0;
            double d = max - min;
            if (d > 0.0)
            {
                s = l > 0.5 ? d / (2.0 - max - min) : d / (max + min);
                if (max == r)
                {
                    h = (g - b) / d + (g < b ? 6.0 : 0.0);
                }
                else if (max == g)
                {
                    h = (b - r) / d + 2.0;
                }
                else
                {
                    h = (r - g) / d + 4.0;
                }
                h *= 60.0;
            }
            return new double[] { color.A / 255.0, h, s, l };
        }

        public static Color FromAHSL(double[] ahsl)
        {
            double a = ahsl[0];
            double h = ahsl[1] / 360.0;
            double s = ahsl[2];
            double l = Math.Max(0.0, Math.Min(1.0, ahsl[3]));
            double r;
            double g;
            double b;
            if (s == 0.0)
            {
                r = g = b = l;
            }
            else
            {
                double q = l < 0.5 ? l * (1.0 + s) : l + s - l * s;
                double p = 2.0 * l - q;
                r = HueToRgb(p, q, h + 1.0 / 3.0);
                g = HueToRgb(p, q, h);
                b = HueToRgb(p, q, h - 1.0 / 3.0);
            }
            return Color.FromArgb((byte)Math.Round(a * 255.0), (byte)Math.Round(r * 255.0), (byte)Math.Round(g * 255.0), (byte)Math.Round(b * 255.0));
        }

        private static double HueToRgb(double p, double q, double t)
        {
            if (t < 0.0)
            {
                t += 1.0;
            }
            if (t > 1.0)
            {
                t -= 1.0;
            }
            if (t < 1.0 / 6.0)
            {
                return p + (q - p) * 6.0 * t;
            }
            if (t < 0.5)
            {
                return q;
            }
            if (t < 2.0 / 3.0)
            {
                return p + (q - p) * (2.0 / 3.0 - t) * 6.0;
            }
            return p;
        }
    }
}

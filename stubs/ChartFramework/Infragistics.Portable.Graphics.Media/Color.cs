// Stand-in for the chart engine's colour: alpha, red, green and blue bytes.
using System;
using System.Globalization;

namespace Infragistics.Portable.Graphics.Media
{
    public struct Color : IEquatable<Color>
    {
        public byte A { get; set; }

        public byte R { get; set; }

        public byte G { get; set; }

        public byte B { get; set; }

        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            Color c = new Color();
            c.A = a;
            c.R = r;
            c.G = g;
            c.B = b;
            return c;
        }

        public static Color FromArgb(int a, int r, int g, int b)
        {
            return FromArgb((byte)a, (byte)r, (byte)g, (byte)b);
        }

        public string ColorString
        {
            get
            {
                return string.Format(CultureInfo.InvariantCulture, "#{0:X2}{1:X2}{2:X2}{3:X2}", this.A, this.R, this.G, this.B);
            }
            set
            {
                this = Parse(value);
            }
        }

        public static Color Parse(string text)
        {
            Color c = new Color();
            if (string.IsNullOrEmpty(text))
            {
                return c;
            }
            string s = text.Trim();
            if (s.StartsWith("#", StringComparison.Ordinal))
            {
                s = s.Substring(1);
                if (s.Length == 6)
                {
                    s = "FF" + s;
                }
                uint v;
                if (s.Length == 8 && uint.TryParse(s, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out v))
                {
                    return FromArgb((byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v);
                }
                return c;
            }
            // rgb(r, g, b) and rgba(r, g, b, a) with a from 0 to 1.
            if (s.StartsWith("rgb", StringComparison.OrdinalIgnoreCase))
            {
                int open = s.IndexOf('(');
                int close = s.LastIndexOf(')');
                if (open > 0 && close > open)
                {
                    string[] parts = s.Substring(open + 1, close - open - 1).Split(',');
                    double r, g, b;
                    double a = 1.0;
                    if (parts.Length >= 3
                        && double.TryParse(parts[0].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out r)
                        && double.TryParse(parts[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out g)
                        && double.TryParse(parts[2].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out b)
                        && (parts.Length < 4 || double.TryParse(parts[3].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out a)))
                    {
                        return FromArgb(ToByte(a * 255.0), ToByte(r), ToByte(g), ToByte(b));
                    }
                }
                return c;
            }
            System.Drawing.Color named = System.Drawing.Color.FromName(s);
            return FromArgb(named.A, named.R, named.G, named.B);
        }

        private static byte ToByte(double value)
        {
            return (byte)Math.Round(Math.Max(0.0, Math.Min(255.0, value)));
        }

        public Color GetLightened(double amount)
        {
            return ColorUtil.GetLightened(this, amount);
        }

        public System.Drawing.Color ToColor()
        {
            return System.Drawing.Color.FromArgb(this.A, this.R, this.G, this.B);
        }

        public bool Equals(Color other)
        {
            return this.A == other.A && this.R == other.R && this.G == other.G && this.B == other.B;
        }

        public override bool Equals(object obj)
        {
            return obj is Color && this.Equals((Color)obj);
        }

        public override int GetHashCode()
        {
            return (this.A << 24) | (this.R << 16) | (this.G << 8) | this.B;
        }

        public static implicit operator System.Drawing.Color(Color color)
        {
            return color.ToColor();
        }

        public static explicit operator Color(System.Drawing.Color color)
        {
            return FromArgb(color.A, color.R, color.G, color.B);
        }

        public static bool operator ==(Color left, Color right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(Color left, Color right)
        {
            return !left.Equals(right);
        }

        public override string ToString()
        {
            return this.ColorString;
        }
    }
}

// Stand-in for the chart engine's Thickness: the four edge widths (left, top, right, bottom) of a margin or padding.
using System;

namespace Infragistics.Portable.Graphics.Media
{
    // A class, not a struct: callers compare it with null and set its edges through properties.
    public class Thickness : IEquatable<Thickness>
    {
        public Thickness()
        {
        }

        public Thickness(double uniformLength)
        {
            Left = uniformLength;
            Top = uniformLength;
            Right = uniformLength;
            Bottom = uniformLength;
        }

        public Thickness(double left, double top, double right, double bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public double Left { get; set; }

        public double Top { get; set; }

        public double Right { get; set; }

        public double Bottom { get; set; }

        public bool Equals(Thickness other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            return Same(Left, other.Left) && Same(Top, other.Top) && Same(Right, other.Right) && Same(Bottom, other.Bottom);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Thickness);
        }

        public override int GetHashCode()
        {
            return Left.GetHashCode() ^ Top.GetHashCode() ^ Right.GetHashCode() ^ Bottom.GetHashCode();
        }

        public override string ToString()
        {
            return Left + "," + Top + "," + Right + "," + Bottom;
        }

        public static bool operator ==(Thickness a, Thickness b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
            {
                return false;
            }

            return a.Equals(b);
        }

        public static bool operator !=(Thickness a, Thickness b)
        {
            return !(a == b);
        }

        private static bool Same(double a, double b)
        {
            return a == b || (double.IsNaN(a) && double.IsNaN(b));
        }
    }
}

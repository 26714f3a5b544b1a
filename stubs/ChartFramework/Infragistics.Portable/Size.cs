// Stand-in for the chart engine's Size: 2-D size struct (double Width, Height) used by the chart layout.
using System;
using System.Globalization;

namespace Infragistics.Portable
{
    public struct Size : IEquatable<Size>
    {
        private double _width;
        private double _height;

        public Size(double width, double height)
        {
            this._width = width;
            this._height = height;
        }

        public double Width
        {
            get { return this._width; }
            set { this._width = value; }
        }

        public double Height
        {
            get { return this._height; }
            set { this._height = value; }
        }

        public static Size Empty
        {
            get { return new Size(double.NegativeInfinity, double.NegativeInfinity); }
        }

        public bool IsEmpty
        {
            get { return this._width < 0; }
        }

        public static bool operator ==(Size a, Size b)
        {
            return a._width == b._width && a._height == b._height;
        }

        public static bool operator !=(Size a, Size b)
        {
            return !(a == b);
        }

        public bool Equals(Size other)
        {
            return this._width.Equals(other._width) && this._height.Equals(other._height);
        }

        public override bool Equals(object obj)
        {
            return obj is Size && this.Equals((Size)obj);
        }

        public override int GetHashCode()
        {
            return this._width.GetHashCode() ^ (this._height.GetHashCode() * 397);
        }

        public override string ToString()
        {
            return this._width.ToString(CultureInfo.InvariantCulture) + "," + this._height.ToString(CultureInfo.InvariantCulture);
        }
    }
}

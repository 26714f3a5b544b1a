// Stand-in for the chart engine's Point: 2-D point (a reference type with double X, Y) used by the chart geometry.
using System;
using System.Globalization;

namespace Infragistics.Portable
{
    public class Point : IEquatable<Point>
    {
        private double _x;
        private double _y;

        public Point()
        {
        }

        public Point(double x, double y)
        {
            this._x = x;
            this._y = y;
        }

        public double X
        {
            get { return this._x; }
            set { this._x = value; }
        }

        public double Y
        {
            get { return this._y; }
            set { this._y = value; }
        }

        public static Point Empty
        {
            get { return new Point(); }
        }

        public bool IsInvalid
        {
            get { return double.IsNaN(this._x) || double.IsNaN(this._y) || double.IsInfinity(this._x) || double.IsInfinity(this._y); }
        }

        public void Offset(double offsetX, double offsetY)
        {
            this._x += offsetX;
            this._y += offsetY;
        }

        public Point ToPoint()
        {
            return new Point(this._x, this._y);
        }

        public static bool operator ==(Point a, Point b)
        {
            if (object.ReferenceEquals(a, b))
            {
                return true;
            }

            if (object.ReferenceEquals(a, null) || object.ReferenceEquals(b, null))
            {
                return false;
            }

            return a._x == b._x && a._y == b._y;
        }

        public static bool operator !=(Point a, Point b)
        {
            return !(a == b);
        }

        public static Point operator +(Point a, Point b)
        {
            return new Point(a._x + b._x, a._y + b._y);
        }

        public static Point operator -(Point a, Point b)
        {
            return new Point(a._x - b._x, a._y - b._y);
        }

        public bool Equals(Point other)
        {
            return !object.ReferenceEquals(other, null) && this._x.Equals(other._x) && this._y.Equals(other._y);
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as Point);
        }

        public override int GetHashCode()
        {
            return this._x.GetHashCode() ^ (this._y.GetHashCode() * 397);
        }

        public override string ToString()
        {
            return this._x.ToString(CultureInfo.InvariantCulture) + "," + this._y.ToString(CultureInfo.InvariantCulture);
        }
    }
}

// Stand-in for the chart engine's Rect: rectangle (a reference type with double X, Y, Width, Height) with the usual geometry helpers.
using System;
using System.Globalization;

namespace Infragistics.Portable
{
    public class Rect : IEquatable<Rect>
    {
        private double _x;
        private double _y;
        private double _width;
        private double _height;

        public Rect()
        {
        }

        public Rect(double x, double y, double width, double height)
        {
            if (width < 0 || height < 0)
            {
                throw new ArgumentException("Width and height cannot be negative.");
            }

            this._x = x;
            this._y = y;
            this._width = width;
            this._height = height;
        }

        public Rect(Point location, Size size)
        {
            if (size.IsEmpty)
            {
                this.SetEmpty();
            }
            else
            {
                this._x = location.X;
                this._y = location.Y;
                this._width = size.Width;
                this._height = size.Height;
            }
        }

        public Rect(double x, double y, Size size)
            : this(new Point(x, y), size)
        {
        }

        public Rect(Point point1, Point point2)
        {
            this._x = Math.Min(point1.X, point2.X);
            this._y = Math.Min(point1.Y, point2.Y);
            this._width = Math.Max(Math.Max(point1.X, point2.X) - this._x, 0);
            this._height = Math.Max(Math.Max(point1.Y, point2.Y) - this._y, 0);
        }

        public Rect(Size size)
            : this(new Point(0, 0), size)
        {
        }

        public static Rect Empty
        {
            get
            {
                Rect r = new Rect();
                r.SetEmpty();
                return r;
            }
        }

        private void SetEmpty()
        {
            this._x = double.PositiveInfinity;
            this._y = double.PositiveInfinity;
            this._width = double.NegativeInfinity;
            this._height = double.NegativeInfinity;
        }

        public System.Drawing.Rectangle ConvertRect()
        {
            if (this.IsEmpty)
            {
                return System.Drawing.Rectangle.Empty;
            }

            return new System.Drawing.Rectangle((int)this._x, (int)this._y, (int)this._width, (int)this._height);
        }

        public Rect Copy()
        {
            Rect r = new Rect();
            r._x = this._x;
            r._y = this._y;
            r._width = this._width;
            r._height = this._height;
            return r;
        }

        public bool IsEmpty
        {
            get { return this._width < 0; }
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

        public double Left
        {
            get { return this._x; }
        }

        public double Top
        {
            get { return this._y; }
        }

        public double Right
        {
            get { return this.IsEmpty ? double.NegativeInfinity : this._x + this._width; }
        }

        public double Bottom
        {
            get { return this.IsEmpty ? double.NegativeInfinity : this._y + this._height; }
        }

        public Point TopLeft
        {
            get { return new Point(this.Left, this.Top); }
        }

        public Point TopRight
        {
            get { return new Point(this.Right, this.Top); }
        }

        public Point BottomLeft
        {
            get { return new Point(this.Left, this.Bottom); }
        }

        public Point BottomRight
        {
            get { return new Point(this.Right, this.Bottom); }
        }

        public Size Size
        {
            get { return this.IsEmpty ? Size.Empty : new Size(this._width, this._height); }
        }

        public bool Contains(Point point)
        {
            return this.Contains(point.X, point.Y);
        }

        public bool Contains(double x, double y)
        {
            if (this.IsEmpty)
            {
                return false;
            }

            return x >= this._x && x - this._width <= this._x && y >= this._y && y - this._height <= this._y;
        }

        public bool Contains(Rect rect)
        {
            if (this.IsEmpty || rect.IsEmpty)
            {
                return false;
            }

            return this._x <= rect._x && this._y <= rect._y && this.Right >= rect.Right && this.Bottom >= rect.Bottom;
        }

        public bool IntersectsWith(Rect rect)
        {
            if (this.IsEmpty || rect.IsEmpty)
            {
                return false;
            }

            return rect.Left <= this.Right && rect.Right >= this.Left && rect.Top <= this.Bottom && rect.Bottom >= this.Top;
        }

        public void Intersect(Rect rect)
        {
            if (!this.IntersectsWith(rect))
            {
                this.SetEmpty();
                return;
            }

            double left = Math.Max(this.Left, rect.Left);
            double top = Math.Max(this.Top, rect.Top);
            this._width = Math.Max(Math.Min(this.Right, rect.Right) - left, 0);
            this._height = Math.Max(Math.Min(this.Bottom, rect.Bottom) - top, 0);
            this._x = left;
            this._y = top;
        }

        public static Rect Intersect(Rect rect1, Rect rect2)
        {
            Rect result = rect1.Copy();
            result.Intersect(rect2);
            return result;
        }

        public void Union(Rect rect)
        {
            if (this.IsEmpty)
            {
                this._x = rect._x;
                this._y = rect._y;
                this._width = rect._width;
                this._height = rect._height;
            }
            else if (!rect.IsEmpty)
            {
                double left = Math.Min(this.Left, rect.Left);
                double top = Math.Min(this.Top, rect.Top);
                this._width = Math.Max(Math.Max(this.Right, rect.Right) - left, 0);
                this._height = Math.Max(Math.Max(this.Bottom, rect.Bottom) - top, 0);
                this._x = left;
                this._y = top;
            }
        }

        public void Union(Point point)
        {
            this.Union(new Rect(point, point));
        }

        public static Rect Union(Rect rect1, Rect rect2)
        {
            Rect result = rect1.Copy();
            result.Union(rect2);
            return result;
        }

        public void Inflate(double width, double height)
        {
            if (this.IsEmpty)
            {
                return;
            }

            this._x -= width;
            this._y -= height;
            this._width += width + width;
            this._height += height + height;
            if (this._width < 0 || this._height < 0)
            {
                this.SetEmpty();
            }
        }

        public void Offset(double offsetX, double offsetY)
        {
            if (!this.IsEmpty)
            {
                this._x += offsetX;
                this._y += offsetY;
            }
        }

        public static implicit operator Rect(System.Drawing.RectangleF rect)
        {
            return rect.IsEmpty ? Empty : new Rect(rect.X, rect.Y, rect.Width, rect.Height);
        }

        public static implicit operator System.Drawing.RectangleF(Rect rect)
        {
            if (object.ReferenceEquals(rect, null) || rect.IsEmpty)
            {
                return System.Drawing.RectangleF.Empty;
            }

            return new System.Drawing.RectangleF((float)rect._x, (float)rect._y, (float)rect._width, (float)rect._height);
        }

        public static bool operator ==(Rect a, Rect b)
        {
            if (object.ReferenceEquals(a, b))
            {
                return true;
            }

            if (object.ReferenceEquals(a, null) || object.ReferenceEquals(b, null))
            {
                return false;
            }

            return a._x == b._x && a._y == b._y && a._width == b._width && a._height == b._height;
        }

        public static bool operator !=(Rect a, Rect b)
        {
            return !(a == b);
        }

        public bool Equals(Rect other)
        {
            if (object.ReferenceEquals(other, null))
            {
                return false;
            }

            if (this.IsEmpty || other.IsEmpty)
            {
                return this.IsEmpty == other.IsEmpty;
            }

            return this._x.Equals(other._x) && this._y.Equals(other._y) && this._width.Equals(other._width) && this._height.Equals(other._height);
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as Rect);
        }

        public override int GetHashCode()
        {
            if (this.IsEmpty)
            {
                return 0;
            }

            return this._x.GetHashCode() ^ this._y.GetHashCode() ^ this._width.GetHashCode() ^ this._height.GetHashCode();
        }

        public override string ToString()
        {
            if (this.IsEmpty)
            {
                return "Empty";
            }

            return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", this._x, this._y, this._width, this._height);
        }
    }
}

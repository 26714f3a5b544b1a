// Stand-in for the chart engine's Clipper: clips the points added to it (a polygon or a polyline) to a rectangle and writes them into its target list.
using System;
using System.Collections.Generic;

namespace Infragistics.Portable
{
    public class Clipper
    {
        private readonly double _left;
        private readonly double _top;
        private readonly double _right;
        private readonly double _bottom;
        private readonly bool _isClosed;
        private readonly List<Point> _points = new List<Point>();
        private IList<Point> _target;

        public Clipper(Rect clip, bool isClosed)
            : this(clip.Left, clip.Bottom, clip.Right, clip.Top, isClosed)
        {
        }

        public Clipper(double left, double bottom, double right, double top, bool isClosed)
        {
            this._left = Math.Min(left, right);
            this._right = Math.Max(left, right);
            this._top = Math.Min(top, bottom);
            this._bottom = Math.Max(top, bottom);
            this._isClosed = isClosed;
        }

        // Setting the target writes the points added so far, clipped, into the previous target.
        public IList<Point> Target
        {
            get
            {
                return this._target;
            }
            set
            {
                this.Flush();
                this._target = value;
            }
        }

        public void Add(Point point)
        {
            this._points.Add(point);
        }

        private void Flush()
        {
            if (this._target != null && this._points.Count > 0)
            {
                IList<Point> clipped = this._isClosed ? this.ClipPolygon(this._points) : this.ClipPolyline(this._points);
                foreach (Point p in clipped)
                {
                    this._target.Add(p);
                }
            }
            this._points.Clear();
        }

        private bool Inside(Point p)
        {
            return p.X >= this._left && p.X <= this._right && p.Y >= this._top && p.Y <= this._bottom;
        }

        // Sutherland-Hodgman against the four edges.
        private IList<Point> ClipPolygon(IList<Point> input)
        {
            List<Point> output = new List<Point>(input);
            for (int edge = 0; edge < 4 && output.Count > 0; edge++)
            {
                List<Point> source = output;
                output = new List<Point>();
                Point prev = source[source.Count - 1];
                foreach (Point cur in source)
                {
                    bool curIn = this.InsideEdge(cur, edge);
                    bool prevIn = this.InsideEdge(prev, edge);
                    if (curIn)
                    {
                        if (!prevIn)
                        {
                            output.Add(this.Intersect(prev, cur, edge));
                        }
                        output.Add(cur);
                    }
                    else if (prevIn)
                    {
                        output.Add(this.Intersect(prev, cur, edge));
                    }
                    prev = cur;
                }
            }
            return output;
        }

        private bool InsideEdge(Point p, int edge)
        {
            switch (edge)
            {
                case 0:
                    return p.X >= this._left;
                case 1:
                    return p.X <= this._right;
                case 2:
                    return p.Y >= this._top;
                default:
                    return p.Y <= this._bottom;
            }
        }

        private Point Intersect(Point a, Point b, int edge)
        {
            double t;
            switch (edge)
            {
                case 0:
                    t = (this._left - a.X) / (b.X - a.X);
                    return new Point(this._left, a.Y + (b.Y - a.Y) * t);
                case 1:
                    t = (this._right - a.X) / (b.X - a.X);
                    return new Point(this._right, a.Y + (b.Y - a.Y) * t);
                case 2:
                    t = (this._top - a.Y) / (b.Y - a.Y);
                    return new Point(a.X + (b.X - a.X) * t, this._top);
                default:
                    t = (this._bottom - a.Y) / (b.Y - a.Y);
                    return new Point(a.X + (b.X - a.X) * t, this._bottom);
            }
        }

        // Liang-Barsky on each segment; the visible pieces are joined in order.
        private IList<Point> ClipPolyline(IList<Point> input)
        {
            List<Point> output = new List<Point>();
            if (input.Count == 1)
            {
                if (this.Inside(input[0]))
                {
                    output.Add(input[0]);
                }
                return output;
            }
            for (int i = 1; i < input.Count; i++)
            {
                Point a = input[i - 1];
                Point b = input[i];
                double t0 = 0.0;
                double t1 = 1.0;
                double dx = b.X - a.X;
                double dy = b.Y - a.Y;
                if (!ClipTest(-dx, a.X - this._left, ref t0, ref t1) ||
                    !ClipTest(dx, this._right - a.X, ref t0, ref t1) ||
                    !ClipTest(-dy, a.Y - this._top, ref t0, ref t1) ||
                    !ClipTest(dy, this._bottom - a.Y, ref t0, ref t1))
                {
                    continue;
                }
                Point start = new Point(a.X + t0 * dx, a.Y + t0 * dy);
                Point end = new Point(a.X + t1 * dx, a.Y + t1 * dy);
                if (output.Count == 0 || output[output.Count - 1] != start)
                {
                    output.Add(start);
                }
                output.Add(end);
            }
            return output;
        }

        private static bool ClipTest(double p, double q, ref double t0, ref double t1)
        {
            if (p == 0.0)
            {
                return q >= 0.0;
            }
            double r = q / p;
            if (p < 0.0)
            {
                if (r > t1)
                {
                    return false;
                }
                if (r > t0)
                {
                    t0 = r;
                }
            }
            else
            {
                if (r < t0)
                {
                    return false;
                }
                if (r < t1)
                {
                    t1 = r;
                }
            }
            return true;
        }
    }
}

// Stand-in for the chart engine's straight path segment to a point.
using System;

namespace Infragistics.Portable.Graphics.Media
{
    public class LineSegment : PathSegment
    {
        public LineSegment()
        {
        }

        public LineSegment(Point point)
        {
            this.Point = point;
        }

        public Point Point { get; set; }
    }
}

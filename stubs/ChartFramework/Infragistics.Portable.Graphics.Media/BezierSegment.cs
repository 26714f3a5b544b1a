// Stand-in for the chart engine's BezierSegment: a cubic Bezier curve segment of a path figure.
namespace Infragistics.Portable.Graphics.Media
{
    public class BezierSegment : PathSegment
    {
        public BezierSegment()
        {
        }

        public BezierSegment(Point point1, Point point2, Point point3)
        {
            this.Point1 = point1;
            this.Point2 = point2;
            this.Point3 = point3;
        }

        public Point Point1 { get; set; }

        public Point Point2 { get; set; }

        public Point Point3 { get; set; }
    }
}

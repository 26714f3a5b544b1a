// Stand-in for the chart engine's plane geometry helpers (distances to segments, radial points, hit tests near lines).
using System;
using System.Collections.Generic;

namespace Infragistics.Portable
{
    public static class GeometryUtil
    {
        public static Point FindRadialPoint(Point center, double angle, double radius)
        {
            double radians = angle * Math.PI / 180.0;
            return new Point(center.X + radius * Math.Cos(radians), center.Y + radius * Math.Sin(radians));
        }

        public static double GetSegmentLength(Point p0, Point p1)
        {
            double dx = p1.X - p0.X;
            double dy = p1.Y - p0.Y;
            return Math.Sqrt(dx * dx + dy * dy);
        }

        public static Point PointAtDistance(Point p0, Point p1, double distance)
        {
            double length = GetSegmentLength(p0, p1);
            if (length == 0)
            {
                return p0;
            }
            double t = distance / length;
            return new Point(p0.X + (p1.X - p0.X) * t, p0.Y + (p1.Y - p0.Y) * t);
        }

        public static double ProjectPointToLineSegment(Point p, Point a, Point b)
        {
            double dx = b.X - a.X;
            double dy = b.Y - a.Y;
            double lengthSquared = dx * dx + dy * dy;
            if (lengthSquared == 0)
            {
                return 0;
            }
            return ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / lengthSquared;
        }

        public static double DistSquaredToLineSegment(Point p, Point a, Point b)
        {
            double t = ProjectPointToLineSegment(p, a, b);
            if (t < 0)
            {
                t = 0;
            }
            else if (t > 1)
            {
                t = 1;
            }
            double x = a.X + t * (b.X - a.X) - p.X;
            double y = a.Y + t * (b.Y - a.Y) - p.Y;
            return x * x + y * y;
        }

        public static bool IsPointNearLineSegment(this Point p, Point a, Point b, double allowance)
        {
            return DistSquaredToLineSegment(p, a, b) <= allowance * allowance;
        }

        public static bool IsPointNearPolyline(this Point p, Point start, IList<Point> points, double allowance)
        {
            Point previous = start;
            for (int i = 0; i < points.Count; i++)
            {
                if (IsPointNearLineSegment(p, previous, points[i], allowance))
                {
                    return true;
                }
                previous = points[i];
            }
            return false;
        }
    }
}

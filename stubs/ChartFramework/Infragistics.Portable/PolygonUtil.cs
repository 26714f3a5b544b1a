// Stand-in for the chart engine's polygon helpers: point-in-polygon tests.
using System;
using System.Collections.Generic;

namespace Infragistics.Portable
{
    public static class PolygonUtil
    {
        public static bool PolygonContainsPoint(IList<Point> polygon, Point point)
        {
            if (polygon == null || point == null || polygon.Count < 3)
            {
                return false;
            }

            bool inside = false;
            for (int i = 0, j = polygon.Count - 1; i < polygon.Count; j = i++)
            {
                Point a = polygon[i];
                Point b = polygon[j];
                if ((a.Y > point.Y) != (b.Y > point.Y) && point.X < (b.X - a.X) * (point.Y - a.Y) / (b.Y - a.Y) + a.X)
                {
                    inside = !inside;
                }
            }

            return inside;
        }

        public static bool PolygonArrayContainsPoint(IList<Point> polygon, Point point)
        {
            return PolygonContainsPoint(polygon, point);
        }
    }
}

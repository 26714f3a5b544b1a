// Stand-in for the chart engine's point collection helpers of the engine: bounds of point lists and conversion to point lists.
using System;
using System.Collections.Generic;
using Infragistics.Portable;

namespace Infragistics.Controls
{
    internal static class PointCollectionUtil
    {
        public static Rect GetBounds(IEnumerable<IEnumerable<Point>> points)
        {
            Rect bounds = Rect.Empty;
            if (points != null)
            {
                foreach (IEnumerable<Point> list in points)
                {
                    bounds.Union(GetBounds(list));
                }
            }

            return bounds;
        }

        public static Rect GetBounds(IEnumerable<Point> points)
        {
            Rect bounds = Rect.Empty;
            if (points != null)
            {
                foreach (Point p in points)
                {
                    if (p != null)
                    {
                        bounds.Union(p);
                    }
                }
            }

            return bounds;
        }

        public static List<Point> ToPointList(IEnumerable<Point> points)
        {
            return points == null ? new List<Point>() : new List<Point>(points);
        }
    }
}

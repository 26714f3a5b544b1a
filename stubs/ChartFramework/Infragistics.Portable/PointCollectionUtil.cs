// Stand-in for the chart engine's point collection helpers: bounds of System.Drawing point lists and point lists to PointCollection.
using System;
using System.Collections.Generic;

namespace Infragistics.Portable
{
    internal static class PointCollectionUtil
    {
        public static PointCollection ToPointCollection(this IEnumerable<Point> points)
        {
            return new PointCollection(points);
        }

        public static System.Drawing.Rectangle GetBounds(IEnumerable<IEnumerable<System.Drawing.Point>> points)
        {
            System.Drawing.Rectangle bounds = System.Drawing.Rectangle.Empty;
            bool first = true;
            if (points != null)
            {
                foreach (IEnumerable<System.Drawing.Point> list in points)
                {
                    System.Drawing.Rectangle r = GetBounds(list);
                    if (r.IsEmpty)
                    {
                        continue;
                    }

                    bounds = first ? r : System.Drawing.Rectangle.Union(bounds, r);
                    first = false;
                }
            }

            return bounds;
        }

        public static System.Drawing.Rectangle GetBounds(IEnumerable<System.Drawing.Point> points)
        {
            int minX = int.MaxValue;
            int minY = int.MaxValue;
            int maxX = int.MinValue;
            int maxY = int.MinValue;
            if (points != null)
            {
                foreach (System.Drawing.Point p in points)
                {
                    minX = Math.Min(minX, p.X);
                    minY = Math.Min(minY, p.Y);
                    maxX = Math.Max(maxX, p.X);
                    maxY = Math.Max(maxY, p.Y);
                }
            }

            if (minX > maxX)
            {
                return System.Drawing.Rectangle.Empty;
            }

            return new System.Drawing.Rectangle(minX, minY, maxX - minX, maxY - minY);
        }
    }
}

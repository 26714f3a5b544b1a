// Stand-in for the chart engine's DefaultFlattener: thins a polyline by dropping points closer than the resolution to the last point kept.
using System.Collections.Generic;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    internal class DefaultFlattener : IFlattener
    {
        public IList<Point> Flatten(IList<Point> points, double resolution)
        {
            List<Point> result = new List<Point>();
            if (points == null)
            {
                return result;
            }
            for (int i = 0; i < points.Count; i++)
            {
                Point p = points[i];
                if (result.Count == 0 || i == points.Count - 1 || Far(result[result.Count - 1], p, resolution))
                {
                    result.Add(p);
                }
            }
            return result;
        }

        public List<Point> FastFlatten(double[] xs, double[] ys, int count, double resolution)
        {
            List<Point> result = new List<Point>();
            for (int i = 0; i < count; i++)
            {
                Point p = new Point(xs[i], ys[i]);
                if (result.Count == 0 || i == count - 1 || Far(result[result.Count - 1], p, resolution))
                {
                    result.Add(p);
                }
            }
            return result;
        }

        private static bool Far(Point a, Point b, double resolution)
        {
            double dx = b.X - a.X;
            double dy = b.Y - a.Y;
            return dx * dx + dy * dy >= resolution * resolution;
        }
    }
}

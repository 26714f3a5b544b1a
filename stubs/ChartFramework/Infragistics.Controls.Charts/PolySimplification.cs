// Stand-in for the chart engine's polyline simplification: vertex reduction of mapped point arrays, in place.
using System;

namespace Infragistics.Controls.Charts
{
    internal static class PolySimplification
    {
        public static int VertexReduction(Tuple<double[], double[]> points, double tolerance)
        {
            if (points == null || points.Item1 == null || points.Item2 == null)
            {
                return 0;
            }

            double[] xs = points.Item1;
            double[] ys = points.Item2;
            int count = Math.Min(xs.Length, ys.Length);
            if (count < 3)
            {
                return count;
            }

            double limit = tolerance * tolerance;
            int outCount = 1;
            for (int i = 1; i < count; i++)
            {
                double dx = xs[i] - xs[outCount - 1];
                double dy = ys[i] - ys[outCount - 1];
                if (dx * dx + dy * dy >= limit || i == count - 1)
                {
                    xs[outCount] = xs[i];
                    ys[outCount] = ys[i];
                    outCount++;
                }
            }

            return outCount;
        }
    }
}

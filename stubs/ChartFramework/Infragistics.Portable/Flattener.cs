// Stand-in for the chart engine's reducer of a polyline to the points that matter at a given resolution.
using System;
using System.Collections.Generic;

namespace Infragistics.Portable
{

    public static class Flattener
    {
        public static IEnumerable<int> Flatten(int count, Func<int, double> x, Func<int, double> y, double resolution)
        {
            List<int> result = new List<int>();
            double lastX = double.NaN;
            double lastY = double.NaN;
            double minDistance = resolution > 0 ? resolution : 0;
            for (int i = 0; i < count; i++)
            {
                double px = x(i);
                double py = y(i);
                if (double.IsNaN(px) || double.IsNaN(py) || double.IsInfinity(px) || double.IsInfinity(py))
                {
                    continue;
                }
                bool last = i == count - 1;
                if (result.Count == 0 || last || Math.Abs(px - lastX) >= minDistance || Math.Abs(py - lastY) >= minDistance)
                {
                    result.Add(i);
                    lastX = px;
                    lastY = py;
                }
            }
            return result;
        }
    }
}

// Stand-in for the chart engine's helpers that blend the values of two animation frames.
using System;
using System.Collections.Generic;

namespace Infragistics.Portable.Controls
{
    public static class InterpolationUtil
    {
        public static void InterpolateValues<T>(List<T> target, double p, List<T> min, List<T> max, Func<T> create, Func<double, double, T, T, T> interpolate)
        {
            int minCount = min != null ? min.Count : 0;
            int maxCount = max != null ? max.Count : 0;
            int count = Math.Max(minCount, maxCount);
            double q = 1.0 - p;
            while (target.Count > count)
            {
                target.RemoveAt(target.Count - 1);
            }
            while (target.Count < count)
            {
                target.Add(create());
            }
            for (int i = 0; i < count; i++)
            {
                T minValue = i < minCount ? min[i] : create();
                T maxValue = i < maxCount ? max[i] : create();
                target[i] = interpolate(p, q, minValue, maxValue);
            }
        }
    }
}

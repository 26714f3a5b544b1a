// Stand-in for the chart engine's reducer of the edges of bucketed range data to the points that matter at a given resolution.
using System;
using System.Collections.Generic;

namespace Infragistics.Portable
{

    public static class FastFlattener
    {
        // Each bucket holds x first, then the low edge value, then the high edge value.
        public static IList<int> ChunkedFastFlatten(int count, List<double[]> buckets, bool lowEdge, bool useX0AsX1, double resolution)
        {
            List<int> result = new List<int>();
            int limit = Math.Min(count, buckets != null ? buckets.Count : 0);
            for (int i = 0; i < limit; i++)
            {
                double[] bucket = buckets[i];
                if (bucket == null || bucket.Length < 2)
                {
                    continue;
                }
                int valueIndex = lowEdge ? 1 : Math.Min(2, bucket.Length - 1);
                if (double.IsNaN(bucket[0]) || double.IsNaN(bucket[valueIndex]))
                {
                    continue;
                }
                result.Add(i);
            }
            return result;
        }
    }
}

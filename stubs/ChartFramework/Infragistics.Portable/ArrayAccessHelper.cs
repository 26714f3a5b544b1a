// Stand-in for the chart engine's array access helpers: direct access to lists that are plain arrays.
using System.Collections.Generic;

namespace Infragistics.Portable
{
    public static class ArrayAccessHelper
    {
        // The list itself when it is a plain array, null otherwise.
        public static double[] AsDoubleArray(IList<double> values)
        {
            return values as double[];
        }

        // The list of buckets itself when it is a plain array, null otherwise.
        public static double[][] AsBucketArray(IList<double[]> values)
        {
            return values as double[][];
        }
    }
}

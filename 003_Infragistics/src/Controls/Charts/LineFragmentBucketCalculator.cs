/*
 * Buckets the points of one stacked line fragment for rendering. Each bucket covers BucketSize
 * consecutive indices and reports its centre index together with the lowest and highest stacked
 * value in that range. Each value is placed on the stack using the fragment's link offsets, and
 * for a stacked 100 parent it is scaled to a percentage of the stack total. Both bucket lookups
 * give the same result.
 */
using System;
using System.Linq;

namespace Infragistics.Controls.Charts
{
    internal class LineFragmentBucketCalculator : AnchoredCategoryBucketCalculator
    {
        public LineFragmentBucketCalculator(AnchoredCategorySeriesView view)
            : base(view)
        {
        }

        internal override double[] GetBucketWithoutUnknowns(int index)
        {
            return GetBucket(index);
        }

        internal override double[] GetBucket(int index)
        {
            // Both ends are clamped to Count - 1. With BucketSize 3, index 5 and 12 items, start
            // is min(15, 11) = 11 and end is 11, which is a one-point bucket.
            int startBucketIndex = Math.Min(index * BucketSize, this.AnchoredView.AnchoredModel.ValueColumn.Count - 1);
            int endBucketIndex = Math.Min(startBucketIndex + BucketSize - 1, this.AnchoredView.AnchoredModel.ValueColumn.Count - 1);

            double min = double.NaN;
            double max = double.NaN;
            
            var fragmentBase = this.AnchoredView.AnchoredModel as FragmentBase;
            var parentSeries = fragmentBase.ParentSeries;

            for (int i = startBucketIndex; i <= endBucketIndex; i++)
            {
                double value = this.AnchoredView.AnchoredModel.ValueColumn[i];
                // Total is the full stack height at this index; Lows -2 and Highs 6 give 8.
                double total = Math.Abs(parentSeries.Lows[i]) + parentSeries.Highs[i];

                // Adjust weird values because we don't want to throw exceptions or get NaNs
                if (double.IsNaN(value) || double.IsInfinity(value))
                {
                    value = 0;
                }

                // Compute actual offseted value as specified by the inner series index
                if (parentSeries is IStacked100Series)
                {
                    // Only a stacked 100 parent converts values to percentages, and a zero total
                    // maps to 0 so no division takes place.
                    if (total == 0)
                    {
                        value = 0;
                    }
                    else if (value < 0)
                    {
                        value = (fragmentBase.LogicalSeriesLink.LowValues[i] + value) / total * 100;
                    }
                    else
                    {
                        value = (fragmentBase.LogicalSeriesLink.HighValues[i] + value) / total * 100;
                    }
                }
                else
                {
                    // Negative values extend down from the fragment's accumulated low offset and
                    // others extend up from its accumulated high offset. HighValues 3 and value 2
                    // plot at 5.
                    value = value < 0 ? fragmentBase.LogicalSeriesLink.LowValues[i] + value : fragmentBase.LogicalSeriesLink.HighValues[i] + value;
                }

                // The first point seeds the range, and later NaN values leave it unchanged.
                if (!double.IsNaN(min))
                {
                    if (!double.IsNaN(value))
                    {
                        min = Math.Min(min, value);
                        max = Math.Max(max, value);
                    }
                }
                else
                {
                    min = value;
                    max = value;
                }
            }

            if (!double.IsNaN(min))
            {
                // The centre index places the bucket on the category axis; for start 4 and end 7
                // it is 5.5.
                return new[] { 0.5 * (startBucketIndex + endBucketIndex), min, max };
            }
            else
            {
                return new[] { 0.5 * (startBucketIndex + endBucketIndex), double.NaN, double.NaN };
            }
        }
    }
}

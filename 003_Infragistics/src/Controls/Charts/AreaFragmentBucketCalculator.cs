/*
 * Reduces a run of consecutive points of one stacked area fragment to a single bucket holding a
 * centre index, the lowest plotted value and the highest plotted value. Each raw value is first
 * placed on the stack by adding the fragment's running low or high offset from its logical series
 * link. For a stacked 100 parent it is then turned into a percentage of the full stack height at
 * that index. Both bucket lookups return the same result.
 */
using System;
using System.Linq;

namespace Infragistics.Controls.Charts
{
    internal class AreaFragmentBucketCalculator : AnchoredCategoryBucketCalculator
    {
        internal AreaFragmentBucketCalculator(AnchoredCategorySeriesView view)
            : base(view)
        {
        }

        internal override double[] GetBucketWithoutUnknowns(int index)
        {
            return GetBucket(index);
        }

        internal override double[] GetBucket(int index)
        {
            // Both ends are clamped to Count - 1, so a bucket that starts past the end collapses
            // onto the final point. With BucketSize 4, index 2 and 10 items, start is min(8, 9) =
            // 8 and end is min(11, 9) = 9.
            int startBucketIndex = Math.Min(index * BucketSize, this.AnchoredView.AnchoredModel.ValueColumn.Count - 1);
            int endBucketIndex = Math.Min(startBucketIndex + BucketSize - 1, this.AnchoredView.AnchoredModel.ValueColumn.Count - 1);

            double min = double.NaN;
            double max = double.NaN;

            // This is a hard cast, so the anchored model has to be a fragment; any other model
            // type throws an InvalidCastException here.
            var fragmentBase = (FragmentBase)this.AnchoredView.AnchoredModel;
            var parentSeries = fragmentBase.ParentSeries;
            var isStacked100 = parentSeries is IStacked100Series;
            var valueColumn = this.AnchoredView.AnchoredModel.ValueColumn;
            var highs = parentSeries.Highs;
            var lows = parentSeries.Lows;
            var logicalSeriesLinkLowValues = fragmentBase.LogicalSeriesLink.LowValues;
            var logicalSeriesLinkHighValues = fragmentBase.LogicalSeriesLink.HighValues;

            for (int i = startBucketIndex; i <= endBucketIndex; i++)
            {
                double value = valueColumn[i];

                // Adjust weird values because we don't want to throw exceptions or get NaNs
                if (double.IsNaN(value) || double.IsInfinity(value))
                {
                    value = 0;
                }

                // Compute actual offseted value as specified by the inner series index
                double total = Math.Abs(lows[i]) + highs[i];
                // Percentage example: value 5, HighValues 10, Lows -5 and Highs 35 give a total of
                // 40 and a plotted value of (10 + 5) / 40 * 100 = 37.5. A zero total plots as 0
                // instead of dividing by zero.
                if (isStacked100)
                {
                    if (total == 0)
                    {
                        value = 0;
                    }
                    else if (value < 0)
                    {
                        value = (logicalSeriesLinkLowValues[i] + value) / total * 100;
                    }
                    else
                    {
                        value = (logicalSeriesLinkHighValues[i] + value) / total * 100;
                    }
                }
                else
                {
                    // Negative values extend down from the fragment's accumulated low offset and
                    // other values extend up from its accumulated high offset. LowValues -4 with
                    // value -2 plots at -6.
                    value = value < 0 ? logicalSeriesLinkLowValues[i] + value : logicalSeriesLinkHighValues[i] + value;
                }

                // The first point seeds min and max, and later NaN values are skipped.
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
                // The first element is the bucket's centre index, 8.5 for the range 8 to 9.
                return new[] { 0.5 * (startBucketIndex + endBucketIndex), min, max };
            }
            else
            {
                return new[] { 0.5 * (startBucketIndex + endBucketIndex), double.NaN, double.NaN };
            }
        }
    }
}

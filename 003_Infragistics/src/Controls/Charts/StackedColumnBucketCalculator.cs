/*
 * Fills buckets for stacked column series. The index-only lookup uses the shared extents of the
 * whole stack. The fragment lookup measures the span that one column fragment covers over a
 * bucket, using its accumulated low and high offsets, and scales that span to pixels on the
 * fragment's Y axis. The bucket position is taken from the current frame at index - FirstBucket.
 */
using System;
using System.Linq;

namespace Infragistics.Controls.Charts
{
    internal class StackedColumnBucketCalculator : StackedBucketCalculator
    {
        internal StackedColumnBucketCalculator(CategorySeriesView view)
            : base(view)
        {
        }

        internal override double[] GetBucket(int index)
        {
            // Uses the shared stacked bucketing over the parent's Lows and Highs.
            return base.GetBucket(index);
        }

        internal override double[] GetBucket(AnchoredCategorySeries series, int index, int sortingIndex, Portable.Rect windowRect, Portable.Rect viewportRect, CategoryFrame currentFrame)
        {
            double[] bucketMin = new[] { double.NaN, double.NaN, double.NaN };
            // A series that is not a column fragment, or that has no logical link, gets an all-NaN
            // bucket.
            var columnFragment = series as ColumnFragment;
            if (columnFragment == null || columnFragment.LogicalSeriesLink == null)
            {
                return bucketMin;
            }

            var stackedColumnSeries = this.View.CategoryModel as StackedColumnSeries;
            double value = series.ValueColumn[sortingIndex];
            double baseOffset = 0;

            double minOverall = double.NaN;
            double maxOverall = double.NaN;

            double min = double.PositiveInfinity;
            double max = double.NegativeInfinity;

            Portable.Rect contentViewport = stackedColumnSeries.GetEffectiveViewport(this.View);

            // The usable length is the shorter of Lows and Highs, and a missing array counts as 0.
            int length = stackedColumnSeries.Lows != null ? stackedColumnSeries.Lows.Length : 0;
            length = Math.Min(length, stackedColumnSeries.Highs != null ? stackedColumnSeries.Highs.Length : 0);

            // The data range comes from sortingIndex and is trimmed to length - 1. If the start
            // lies past the data, the loop is skipped and the range stays NaN.
            int bucketStartRangeInclusive = sortingIndex * BucketSize;
            int bucketEndRangeInclusive = Math.Min(bucketStartRangeInclusive + BucketSize - 1, length - 1);
            if (bucketStartRangeInclusive <= bucketEndRangeInclusive)
            {
                for (int j = bucketStartRangeInclusive; j <= bucketEndRangeInclusive; j++)
                {
                    value = series.ValueColumn[j];
                    // A negative value spans from the low offset down to the offset plus the
                    // value, and any other value spans from the high offset up to the offset plus
                    // the value. LowValues -4 with value -2 gives -6 to -4.
                    if (value < baseOffset)
                    {
                        min = Math.Min(min, columnFragment.LogicalSeriesLink.LowValues[j] + value);
                        max = Math.Max(max, columnFragment.LogicalSeriesLink.LowValues[j]);
                    }
                    else
                    {
                        min = Math.Min(min, columnFragment.LogicalSeriesLink.HighValues[j]);
                        max = Math.Max(max, columnFragment.LogicalSeriesLink.HighValues[j] + value);
                    }

                    // min and max keep widening across the loop, so the overall range ends as
                    // their span.
                    if (!double.IsNaN(minOverall))
                    {
                        if (!double.IsNaN(min))
                        {
                            minOverall = Math.Min(minOverall, min);
                            maxOverall = Math.Max(maxOverall, min);
                        }

                        if (!double.IsNaN(max))
                        {
                            minOverall = Math.Min(minOverall, max);
                            maxOverall = Math.Max(maxOverall, max);
                        }
                    }
                    else
                    {
                        minOverall = min;
                        maxOverall = max;
                    }
                }
            }

            ScalerParams seriesParams = new ScalerParams(windowRect, viewportRect, columnFragment.YAxis.IsInverted, contentViewport);

            // The larger value is scaled first, so the second element comes from maxOverall and
            // the third from minOverall.
            bucketMin = new[] { currentFrame.Buckets[index - this.FirstBucket][0], columnFragment.YAxis.GetScaledValue(maxOverall, seriesParams), columnFragment.YAxis.GetScaledValue(minOverall, seriesParams) };
            return bucketMin;
        }
    }
}

/*
 * Computes the vertical pixel span that one stacked 100 column fragment covers across a bucket of
 * categories. For each category, the fragment's lower and upper edges become percentages of the
 * whole stack at that category. These are merged into one range, and that range is scaled on the
 * fragment's Y axis. The bucket's position is copied from the current frame at index -
 * FirstBucket, so the frame's buckets have to include this index.
 */
using System;
using System.Linq;

namespace Infragistics.Controls.Charts
{
    internal class Stacked100ColumnBucketCalculator : StackedColumnBucketCalculator
    {
        internal Stacked100ColumnBucketCalculator(CategorySeriesView view)
            : base(view)
        {
        }

        internal override double[] GetBucket(int index)
        {
            // Delegates to the shared stacked bucketing, which ranges over the parent's raw Lows
            // and Highs rather than over percentages.
            return base.GetBucket(index);
        }

        /// <summary>
        /// This overload returns the centre position, then the scaled high edge, then the scaled
        /// low edge for this column fragment within the bucket selected by sortingIndex.
        /// </summary>
        internal override double[] GetBucket(AnchoredCategorySeries series, int index, int sortingIndex, Portable.Rect windowRect, Portable.Rect viewportRect, CategoryFrame currentFrame)
        {
            var stackedSeriesBase = this.View.CategoryModel as StackedSeriesBase;
            double[] bucketMin = new[] { double.NaN, double.NaN, double.NaN };
            var columnFragment = series as ColumnFragment;
            // A series that is not a column fragment, or that lacks a logical link, gets an
            // all-NaN bucket.
            if (columnFragment == null || columnFragment.LogicalSeriesLink == null)
            {
                return bucketMin;
            }

            Portable.Rect contentViewport = stackedSeriesBase.GetEffectiveViewport(this.View);
            double value = series.ValueColumn[sortingIndex];
            double baseOffset, total;
            baseOffset = 0;

            double minOverall = double.NaN;
            double maxOverall = double.NaN;

            double min = double.PositiveInfinity;
            double max = double.NegativeInfinity;
            total = 0;

            // The usable length is the shorter of Lows and Highs, and a missing array counts as
            // length 0.
            int length = stackedSeriesBase.Lows != null ? stackedSeriesBase.Lows.Length : 0;
            length = Math.Min(length, stackedSeriesBase.Highs != null ? stackedSeriesBase.Highs.Length : 0);

            // The data range comes from sortingIndex, while index only selects the frame bucket.
            // With BucketSize 4 and sortingIndex 2 the range is 8 to 11, trimmed to length - 1.
            int bucketStartRangeInclusive = sortingIndex * BucketSize;
            int bucketEndRangeInclusive = Math.Min(bucketStartRangeInclusive + BucketSize - 1, length - 1);
            if (bucketStartRangeInclusive <= bucketEndRangeInclusive)
            {
                for (int j = bucketStartRangeInclusive; j <= bucketEndRangeInclusive; j++)
                {
                    value = series.ValueColumn[j];
                    total = Math.Abs(stackedSeriesBase.Lows[j]) + stackedSeriesBase.Highs[j];
                    // A zero total means nothing is stacked at this category, so the category is
                    // skipped.
                    if (total == 0)
                    {
                        continue;
                    }
                    // A negative value spans from the low offset down to the offset plus the
                    // value, and any other value spans from the high offset up to the offset plus
                    // the value. LowValues -10, value -10 and a total of 50 give -40 to -20.
                    if (value < baseOffset)
                    {
                        min = Math.Min(min, (columnFragment.LogicalSeriesLink.LowValues[j] + value) / total * 100);
                        max = Math.Max(max, columnFragment.LogicalSeriesLink.LowValues[j] / total * 100);
                    }
                    else
                    {
                        min = Math.Min(min, columnFragment.LogicalSeriesLink.HighValues[j] / total * 100);
                        max = Math.Max(max, (columnFragment.LogicalSeriesLink.HighValues[j] + value) / total * 100);
                    }

                    // min and max keep widening across the loop, so the overall range ends as
                    // their span. It stays NaN if every category was skipped.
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

            // The scaling uses the fragment's own Y axis and its inversion flag.
            ScalerParams seriesParams = new ScalerParams(windowRect, viewportRect, columnFragment.YAxis.IsInverted, contentViewport);

            // The larger percentage is scaled first, so the second element comes from maxOverall
            // and the third from minOverall.
            bucketMin = new[] { currentFrame.Buckets[index - this.FirstBucket][0], columnFragment.YAxis.GetScaledValue(maxOverall, seriesParams), columnFragment.YAxis.GetScaledValue(minOverall, seriesParams) };
            return bucketMin;
        }
    }
}

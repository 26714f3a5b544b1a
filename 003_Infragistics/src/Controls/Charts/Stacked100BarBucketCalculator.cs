/*
 * Computes the horizontal pixel span that one stacked 100 bar fragment covers across a bucket of
 * categories. For each category, the fragment's lower and upper edges become percentages of the
 * whole stack at that category. These are merged into one overall range, and that range is scaled
 * to pixels on the X axis. The category position is copied from the current frame's bucket at
 * index - FirstBucket, so that frame's bucket list has to cover this index.
 */
using System;
using System.Linq;

namespace Infragistics.Controls.Charts
{
    internal class Stacked100BarBucketCalculator : StackedBarBucketCalculator
    {
        internal Stacked100BarBucketCalculator(CategorySeriesView view)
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
        /// low edge for this fragment within the bucket selected by sortingIndex.
        /// </summary>
        internal override double[] GetBucket(AnchoredCategorySeries series, int index, int sortingIndex, Portable.Rect windowRect, Portable.Rect viewportRect, CategoryFrame currentFrame)
        {
            var stacked100BarSeriesBase = this.View.CategoryModel as StackedBarSeries;
            double[] bucketMin = new[] { double.NaN, double.NaN, double.NaN };
            var barFragment = series as BarFragment;
            // A series that is not a bar fragment, or that has no logical link, gets an all-NaN
            // bucket.
            if (barFragment == null || barFragment.LogicalSeriesLink == null)
            {
                return bucketMin;
            }

            double value = series.ValueColumn[sortingIndex];
            double baseOffset, total;
            baseOffset = 0;

            double minOverall = double.NaN;
            double maxOverall = double.NaN;

            double min = double.PositiveInfinity;
            double max = double.NegativeInfinity;

            Portable.Rect contentViewport = stacked100BarSeriesBase.GetEffectiveViewport(this.View);

            // The usable length is the shorter of Lows and Highs, and a missing array counts as
            // length 0.
            int length = stacked100BarSeriesBase.Lows != null ? stacked100BarSeriesBase.Lows.Length : 0;
            length = Math.Min(length, stacked100BarSeriesBase.Highs != null ? stacked100BarSeriesBase.Highs.Length : 0);

            // The data range comes from sortingIndex, while index only selects the frame bucket.
            // With BucketSize 5 and sortingIndex 3 the range is 15 to 19, trimmed to length - 1;
            // if the start lies beyond the data, the loop is skipped.
            int bucketStartRangeInclusive = sortingIndex * BucketSize;
            int bucketEndRangeInclusive = Math.Min(bucketStartRangeInclusive + BucketSize - 1, length - 1);
            if (bucketStartRangeInclusive <= bucketEndRangeInclusive)
            {
                for (int j = bucketStartRangeInclusive; j <= bucketEndRangeInclusive; j++)
                {
                    value = series.ValueColumn[j];
                    total = Math.Abs(stacked100BarSeriesBase.Lows[j]) + stacked100BarSeriesBase.Highs[j];
                    // Categories whose stack total is zero are skipped, so they never affect the
                    // range.
                    if (total == 0)
                    {
                        continue;
                    }
                    // A negative value spans from the fragment's low offset down to that offset
                    // plus the value, and any other value spans from its high offset up to that
                    // offset plus the value. HighValues 10, value 5 and a total of 40 give 25 to
                    // 37.5.
                    if (value < baseOffset)
                    {
                        min = Math.Min(min, (barFragment.LogicalSeriesLink.LowValues[j] + value) / total * 100);
                        max = Math.Max(max, barFragment.LogicalSeriesLink.LowValues[j] / total * 100);
                    }
                    else
                    {
                        min = Math.Min(min, barFragment.LogicalSeriesLink.HighValues[j] / total * 100);
                        max = Math.Max(max, (barFragment.LogicalSeriesLink.HighValues[j] + value) / total * 100);
                    }

                    // min and max are never reset inside the loop, so the overall range ends up as
                    // their combined span. It stays NaN when every category is skipped or the
                    // range is empty.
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

            // The percentages are scaled on the X axis, using the effective viewport as the
            // content area.
            ScalerParams seriesParams = new ScalerParams(windowRect, viewportRect, stacked100BarSeriesBase.XAxis.IsInverted, contentViewport);

            // The larger percentage is scaled first, so the second element comes from maxOverall
            // and the third from minOverall.
            bucketMin = new[] { currentFrame.Buckets[index - this.FirstBucket][0], stacked100BarSeriesBase.XAxis.GetScaledValue(maxOverall, seriesParams), stacked100BarSeriesBase.XAxis.GetScaledValue(minOverall, seriesParams) };
            return bucketMin;
        }
    }
}

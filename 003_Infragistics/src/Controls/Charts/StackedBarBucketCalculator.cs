/*
 * Sizes and fills the buckets for stacked bar series, where categories run along the Y axis and
 * values along the X axis. CalculateBuckets finds the visible category range and sets BucketSize,
 * FirstBucket and LastBucket. The fragment overload of GetBucket then uses BucketSize and
 * FirstBucket to measure one bar fragment's stacked span per bucket and scales it to X axis
 * pixels. This means CalculateBuckets has to run before the fragment buckets are read.
 */
using System;
using System.Linq;

namespace Infragistics.Controls.Charts
{
    internal class StackedBarBucketCalculator : StackedBucketCalculator
    {
        internal StackedBarBucketCalculator(CategorySeriesView view)
            : base(view)
        {
        }

        protected internal override void CalculateBuckets(double resolution)
        {
            Portable.Rect windowRect = this.View.WindowRect;
            Portable.Rect viewport = this.View.Viewport;
            var stackedBarSeriesBase = this.View.CategoryModel as StackedBarSeries;
            var dataSource = this.View.CategoryModel.FastItemsSource;
            // Without a visible area, a Y axis or data, BucketSize 0 marks that there are no
            // buckets; FirstBucket and LastBucket keep their previous values.
            if (windowRect.IsEmpty || viewport.IsEmpty || stackedBarSeriesBase.YAxis == null || dataSource == null || dataSource.Count == 0)
            {
                this.BucketSize = 0;
                return;
            }

            Portable.Rect contentViewport = stackedBarSeriesBase.GetEffectiveViewport(this.View);
            ScalerParams seriesParams = new ScalerParams(windowRect, viewport, stackedBarSeriesBase.YAxis.IsInverted, contentViewport);
            Portable.Rect windowContentViewport = stackedBarSeriesBase.GetContentViewport(this.View);

            // Floor and Ceiling widen the visible category range to whole indices.
            double unscaledMin = Math.Floor(stackedBarSeriesBase.YAxis.GetUnscaledValue(windowContentViewport.Top, seriesParams, CategoryMode.Mode0));
            double unscaledMax = Math.Ceiling(stackedBarSeriesBase.YAxis.GetUnscaledValue(windowContentViewport.Bottom, seriesParams, CategoryMode.Mode0));

            // The first pass maps the top edge to the low category. When the axis is not inverted
            // the top edge holds the high category, so both ends are recomputed with their roles
            // swapped.
            if (!stackedBarSeriesBase.YAxis.IsInverted)
            {
                unscaledMax = Math.Ceiling(stackedBarSeriesBase.YAxis.GetUnscaledValue(windowContentViewport.Top, seriesParams, CategoryMode.Mode0));
                unscaledMin = Math.Floor(stackedBarSeriesBase.YAxis.GetUnscaledValue(windowContentViewport.Bottom, seriesParams, CategoryMode.Mode0));
            }

            // The result is the number of categories per bucket. Categories 0 to 999 with
            // resolution 2 over 400 pixels give floor(1000 * 2 / 400) = 5, and 100 categories give
            // 0, which the next line raises to 1.
            double sizeInPixels = Math.Floor((unscaledMax - unscaledMin + 1) * resolution / windowContentViewport.Height);
            this.BucketSize = (int)Math.Max(1, sizeInPixels);
            // One extra bucket is included before the first visible one and the result is clamped
            // at 0: min 10 with size 5 gives floor(2) - 1 = 1.
            this.FirstBucket = (int)Math.Max(0, Math.Floor(unscaledMin / this.BucketSize) - 1);
            // max 999 with size 5 gives ceil(199.8) = 200.
            this.LastBucket = (int)Math.Ceiling(unscaledMax / this.BucketSize);
        }

        internal override double[] GetBucket(int index)
        {
            // Uses the shared stacked bucketing over the parent's Lows and Highs.
            return base.GetBucket(index);
        }

        /// <summary>
        /// This overload returns the centre position, then the scaled high edge, then the scaled
        /// low edge for one bar fragment within the bucket selected by sortingIndex.
        /// </summary>
        internal override double[] GetBucket(AnchoredCategorySeries series, int index, int sortingIndex, Portable.Rect windowRect, Portable.Rect viewportRect, CategoryFrame currentFrame)
        {
            double[] bucketMin = new[] { double.NaN, double.NaN, double.NaN };
            var barFragment = series as BarFragment;
            // A series that is not a bar fragment, or that has no logical link, gets an all-NaN
            // bucket.
            if (barFragment == null || barFragment.LogicalSeriesLink == null)
            {
                return bucketMin;
            }

            var stackedSeriesBase = this.View.CategoryModel as StackedBarSeries;

            double value = series.ValueColumn[sortingIndex];
            double baseOffset = 0;

            double minOverall = double.NaN;
            double maxOverall = double.NaN;

            double min = double.PositiveInfinity;
            double max = double.NegativeInfinity;

            Portable.Rect contentViewport = stackedSeriesBase.GetEffectiveViewport(this.View);

            // The usable length is the shorter of Lows and Highs, and a missing array counts as 0.
            int length = stackedSeriesBase.Lows != null ? stackedSeriesBase.Lows.Length : 0;
            length = Math.Min(length, stackedSeriesBase.Highs != null ? stackedSeriesBase.Highs.Length : 0);

            // The data range comes from sortingIndex, while index only selects the frame bucket.
            // With BucketSize 5 and sortingIndex 3 the range is 15 to 19, trimmed to length - 1.
            int bucketStartRangeInclusive = sortingIndex * BucketSize;
            int bucketEndRangeInclusive = Math.Min(bucketStartRangeInclusive + BucketSize - 1, length - 1);
            if (bucketStartRangeInclusive <= bucketEndRangeInclusive)
            {
                for (int j = bucketStartRangeInclusive; j <= bucketEndRangeInclusive; j++)
                {
                    value = series.ValueColumn[j];
                    // A negative value spans from the low offset down to the offset plus the
                    // value, and any other value spans from the high offset up to the offset plus
                    // the value. HighValues 10 with value 5 gives 10 to 15.
                    if (value < baseOffset)
                    {
                        min = Math.Min(min, barFragment.LogicalSeriesLink.LowValues[j] + value);
                        max = Math.Max(max, barFragment.LogicalSeriesLink.LowValues[j]);
                    }
                    else
                    {
                        min = Math.Min(min, barFragment.LogicalSeriesLink.HighValues[j]);
                        max = Math.Max(max, barFragment.LogicalSeriesLink.HighValues[j] + value);
                    }

                    // min and max keep widening over the loop, so the overall range ends as their
                    // span, or stays NaN when the range is empty.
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

            ScalerParams seriesParams = new ScalerParams(windowRect, viewportRect, stackedSeriesBase.XAxis.IsInverted, contentViewport);
            // The value span is scaled on the X axis, and the larger end comes second. The centre
            // position is read from the current frame at index - FirstBucket.
            bucketMin = new[] { currentFrame.Buckets[index - this.FirstBucket][0], stackedSeriesBase.XAxis.GetScaledValue(maxOverall, seriesParams), stackedSeriesBase.XAxis.GetScaledValue(minOverall, seriesParams) };
            return bucketMin;
        }
    }
}

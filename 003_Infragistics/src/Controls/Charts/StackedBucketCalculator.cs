/*
 * Produces category buckets for stacked series from the stack extents Lows and Highs. Each bucket
 * covers BucketSize indices and reports its centre index with the lowest and highest extent found
 * there. The fragment overload returns null at this level, and the column and bar calculators
 * override it with per-fragment spans.
 */
using System;
using System.Linq;

namespace Infragistics.Controls.Charts
{
    internal class StackedBucketCalculator : CategoryBucketCalculator
    {
        internal StackedBucketCalculator(CategorySeriesView view)
            : base(view)
        {
        }

        internal override double[] GetBucket(int index)
        {
            var stackedSeriesBase = this.View.CategoryModel as StackedSeriesBase;

            // The usable length is the shorter of Lows and Highs, and a missing array counts as 0.
            int length = stackedSeriesBase.Lows != null ? stackedSeriesBase.Lows.Length : 0;
            length = Math.Min(length, stackedSeriesBase.Highs != null ? stackedSeriesBase.Highs.Length : 0);

            // Both ends are clamped to the last usable index. With BucketSize 4, index 2 and a
            // length of 10, the range is 8 to 9.
            int startBucketIndex = Math.Min(index * BucketSize, length - 1);
            int endBucketIndex = Math.Min(startBucketIndex + BucketSize - 1, length - 1);

            double min = double.NaN;
            double max = double.NaN;

            for (int i = startBucketIndex; i <= endBucketIndex; i++)
            {
                // Each index contributes its low and its high in order; Lows -3 and Highs 7 give
                // -3 and 7.
                double sortingIndexValue1 = Math.Min(stackedSeriesBase.Lows[i], stackedSeriesBase.Highs[i]);
                double sortingIndexValue2 = Math.Max(stackedSeriesBase.Lows[i], stackedSeriesBase.Highs[i]);

                if (!double.IsNaN(min))
                {
                    if (!double.IsNaN(sortingIndexValue1))
                    {
                        min = Math.Min(min, sortingIndexValue1);
                        max = Math.Max(max, sortingIndexValue1);
                    }

                    if (!double.IsNaN(sortingIndexValue2))
                    {
                        min = Math.Min(min, sortingIndexValue2);
                        max = Math.Max(max, sortingIndexValue2);
                    }
                }
                else
                {
                    // While min is NaN, each index reseeds the range, so the first index with a
                    // valid low starts it.
                    min = sortingIndexValue1;
                    max = sortingIndexValue2;
                }
            }

            if (!double.IsNaN(min) && !double.IsNaN(max))
            {
                return new[] { 0.5 * (startBucketIndex + endBucketIndex), min, max };
            }
            else
            {
                // Unlike the fragment calculators, a range with no valid values also returns NaN
                // as its position.
                return new[] { double.NaN, double.NaN, double.NaN };
            }
        }

        /// <summary>
        /// Returns null here; the column and bar calculators replace it to measure one fragment's
        /// span.
        /// </summary>
        internal virtual double[] GetBucket(AnchoredCategorySeries series, int index, int sortingIndex, Portable.Rect windowRect, Portable.Rect viewportRect, CategoryFrame currentFrame)
        {
            return null;
        }
    }
}

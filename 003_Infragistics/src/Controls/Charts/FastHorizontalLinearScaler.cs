/*
 * Applies horizontal linear scaling in place to bucketed data, where each row is a double array
 * and only the listed bucket columns are turned from data values into pixel positions. The math
 * matches HorizontalLinearScaler.GetScaledValueList, including the extra effective-viewport step
 * when that rectangle is not empty.
 */
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class FastHorizontalLinearScaler : HorizontalLinearScaler
    {
        /// <summary>
        /// The rows are overwritten, so their data values are lost after the call. count is an
        /// exclusive end index, not a length: startIndex 2 with count 5 processes rows 2, 3 and 4,
        /// once for every bucket index.
        /// </summary>
        public override void GetScaledBucketValueList(IList<double[]> unscaledValues, IList<int> bucketIndexes, int startIndex, int count, ScalerParams p)
        {
            Rect windowRect = p.WindowRect;
            double[] unscaled;
            Rect viewportRect = p.ViewportRect;
            Rect effectiveViewportRect = p.EffectiveViewportRect;
            bool isInverted = p.IsInverted;

            bool hasEffectiveViewportRect = !effectiveViewportRect.IsEmpty;
            double actualRange = this.ActualRange;
            double actualMinimumValue = this.CachedActualMinimumValue;

            double evpRectLeft = effectiveViewportRect.Left;
            double evpRectWidth = effectiveViewportRect.Width;

            double wRectLeft = windowRect.Left;
            double wRectWidth = windowRect.Width;

            double vpRectLeft = viewportRect.Left;
            double vpRectWidth = viewportRect.Width;

            double yVal = 0;
            double xVal = 1;

            // When the list can be viewed as a jagged array, rows are read from that array.
            // Otherwise the flag stays false and rows are read through the IList indexer.
            double[][] unscaledArr = ArrayAccessHelper.AsBucketArray(unscaledValues);
            bool doneWeird = false;
            if (unscaledArr != null)
            {
                doneWeird = true;
            }

            for ( int b = 0; b < bucketIndexes.Count; b++ )
            {
                int bucketIdx = bucketIndexes[b];
                for (int i = startIndex; i < count; i++)
                {
                    if (doneWeird)
                    {
                        unscaled = unscaledArr[i];
                    }
                    else
                    {
                        unscaled = unscaledValues[i];
                    }

                    if (hasEffectiveViewportRect)
                    {
                        // Example: minimum 0, range 100 and value 25 give 0.25, or 0.75 when
                        // inverted. An effective viewport with left 10 and width 200 gives 60. A
                        // viewport with left 0 and width 400 makes that 0.15, and a window with
                        // left 0 and width 0.5 gives the final 120.
                        double val = (unscaled[bucketIdx] - actualMinimumValue) / actualRange;
                        if (isInverted)
                        {
                            val = 1 - val;
                        }
                        val = evpRectLeft + evpRectWidth * (val - yVal) / xVal;

                        val = (val - vpRectLeft) / vpRectWidth;
                        val = vpRectLeft + vpRectWidth * (val - wRectLeft) / wRectWidth;

                        unscaled[bucketIdx] = val;
                    }
                    else
                    {
                        double val = (unscaled[bucketIdx] - actualMinimumValue) / actualRange;
                        if (isInverted)
                        {
                            val = 1 - val;
                        }
                        val = vpRectLeft + vpRectWidth * (val - wRectLeft) / wRectWidth;

                        unscaled[bucketIdx] = val;
                    }


                }
            }
        }
    }
}

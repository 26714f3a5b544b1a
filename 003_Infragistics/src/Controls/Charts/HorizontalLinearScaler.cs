/*
 * Converts between data values and horizontal pixel positions on a linear axis, using
 * CachedActualMinimumValue and ActualRange from the base scaler. A value is normalized to 0 to 1
 * over the range and flipped when the axis is inverted. The window, in fractions of the full
 * width, is then mapped onto the viewport in pixels. When EffectiveViewportRect is not empty, the
 * normalized value is first placed inside that rectangle and turned back into a viewport fraction
 * before the window mapping. GetUnscaledValue runs the same chain backward, and GetScaledValueList
 * repeats the forward math inline, writing results in place.
 */
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class HorizontalLinearScaler : LinearScaler
    {
        /// <summary>
        /// This reverses the effective-viewport path of GetScaledValue. It first undoes the window
        /// mapping to get a viewport fraction, then turns that back into a pixel. Finally it unmaps
        /// it with the effective viewport acting as the viewport and NumericScaler.UnitRect acting
        /// as the window.
        /// </summary>
        public override double GetUnscaledValue(double scaledValue, ScalerParams p)
        {
            // effectiveviewportrect specified, perform full translation
            if (!p.EffectiveViewportRect.IsEmpty)
            {
                double val = 0;
                val = p.WindowRect.Left + p.WindowRect.Width * (scaledValue - p.ViewportRect.Left) / p.ViewportRect.Width;
                val = val * p.ViewportRect.Width + p.ViewportRect.Left;
                val = GetUnscaledValue(val, NumericScaler.UnitRect, p.EffectiveViewportRect, p.IsInverted);
                return val;
            }
            else
            {
                return GetUnscaledValue(scaledValue, p.WindowRect, p.ViewportRect, p.IsInverted);
            }
        }


        /// <summary>
        /// The value is first placed inside the effective viewport, then expressed as a fraction of
        /// the viewport, then mapped through the window. With an empty effective viewport, only the
        /// direct window-to-viewport mapping is used.
        /// </summary>
        public override double GetScaledValue(double unscaledValue, ScalerParams p)
        {
            // effectiveviewportrect specified, perform full translation
            if (!p.EffectiveViewportRect.IsEmpty)
            {
                double val = GetScaledValue(unscaledValue, NumericScaler.UnitRect, p.EffectiveViewportRect, p.IsInverted);
                val = (val - p.ViewportRect.Left) / p.ViewportRect.Width;
                val = p.ViewportRect.Left + p.ViewportRect.Width * (val - p.WindowRect.Left) / p.WindowRect.Width;
                return val;
            }
            else
            {
                return GetScaledValue(unscaledValue, p.WindowRect, p.ViewportRect, p.IsInverted);
            }
        }

        /// <summary>
        /// Results replace the inputs in the same list. count is an exclusive end index, so
        /// startIndex 2 with count 5 converts items 2, 3 and 4.
        /// </summary>
        public override void GetScaledValueList(IList<double> unscaledValues, int startIndex, int count, ScalerParams p)
        {
            Rect windowRect = p.WindowRect;
            double unscaled;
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

            // These are the left and width of the unit window for the effective-viewport step, so
            // that step reduces to evpRectLeft + evpRectWidth * val.
            double yVal = 0;
            double xVal = 1;

            double[] unscaledArr = ArrayAccessHelper.AsDoubleArray(unscaledValues);
            bool doneWeird = false;
            if (unscaledArr != null)
            {
                doneWeird = true;
            }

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
                    // Example: minimum 0, range 100 and value 25 give 0.25. An effective viewport
                    // with left 10 and width 200 gives 60, a viewport with left 0 and width 400
                    // turns that into 0.15, and a window with left 0 and width 0.5 gives 120.
                    double val = (unscaled - actualMinimumValue) / actualRange;
                    if (isInverted)
                    {
                        val = 1 - val;
                    }
                    val = evpRectLeft + evpRectWidth * (val - yVal) / xVal;

                    val = (val - vpRectLeft) / vpRectWidth;
                    val = vpRectLeft + vpRectWidth * (val - wRectLeft) / wRectWidth;

                    if (doneWeird)
                    {
                        unscaledArr[i] = val;
                    }
                    else
                    {
                        unscaledValues[i] = val;
                    }
                }
                else
                {
                    double val = (unscaled - actualMinimumValue) / actualRange;
                    if (isInverted)
                    {
                        val = 1 - val;
                    }
                    val = vpRectLeft + vpRectWidth * (val - wRectLeft) / wRectWidth;
                    if (doneWeird)
                    {
                        unscaledArr[i] = val;
                    }
                    else
                    {
                        unscaledValues[i] = val;
                    }
                }


            }
        }

        /// <summary>
        /// The pixel is first turned into a fraction of the full range through the viewport and
        /// window. The fraction is flipped when inverted and then scaled back to data. For example,
        /// window 0/1, viewport 0/400, pixel 100, minimum 0 and range 100 give 0.25 and then 25.
        /// </summary>
        private double GetUnscaledValue(double scaledValue, Rect windowRect, Rect viewportRect,
            bool isInverted)
        {
            double val = windowRect.Left + windowRect.Width * (scaledValue - viewportRect.Left) / viewportRect.Width;

            if (isInverted)
            {
                val = 1.0 - val;
            }

            return CachedActualMinimumValue + val * ActualRange;
        }
		/// <summary>
		/// This is the forward mapping: normalize, optionally flip, then map the window onto the
		/// viewport. Because the division is in doubles, an ActualRange of zero yields infinity or
		/// NaN rather than an exception.
		/// </summary>
		[TreatAsPX]
        private double GetScaledValue(double unscaledValue, Rect windowRect, Rect viewportRect,
            bool isInverted)
        {
            double val = (unscaledValue - CachedActualMinimumValue) / ActualRange;

            if (isInverted)
            {
                val = 1.0 - val;
            }
            return viewportRect.Left + viewportRect.Width * (val - windowRect.Left) / windowRect.Width;
        }
    }
}

/*
 * Converts values to vertical pixel positions on a linear axis and converts pixels back to values,
 * for one value at a time or for a whole list in place. A value is normalized against
 * CachedActualMinimumValue and ActualRange. It is flipped unless the axis is inverted, so larger
 * values appear nearer the top, and then mapped through the zoom window into the viewport. If an
 * effective viewport is set, the value is first placed inside it and the result is rescaled
 * relative to the viewport before the window is applied.
 */
using Infragistics.Collections;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Components.Data;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
	using Infragistics.Portable.Runtime;

	/// <summary>
	/// Represents a scaler for a vertical linear axis.
	/// </summary>
	internal class VerticalLinearScaler : LinearScaler
	{
		#region Methods

		#region Public

		#region GetUnscaledValue
		/// <summary>
		/// Undoes the window zoom to get a fraction of the viewport and turns it back into an
		/// unzoomed pixel. That pixel is then unscaled within the effective viewport against a unit
		/// window, which reverses GetScaledValue.
		/// </summary>
		public override double GetUnscaledValue(double scaledValue, ScalerParams p)
		{
			if (p.EffectiveViewportRect.IsEmpty == false)
			{
				double v = p.WindowRect.Top + p.WindowRect.Height * (scaledValue - p.ViewportRect.Top) / p.ViewportRect.Height;
				v = v * p.ViewportRect.Height + p.ViewportRect.Top;
				v = this.GetUnscaledValue(v, NumericScaler.UnitRect, p.EffectiveViewportRect, p.IsInverted);
				return v;
			}
			return this.GetUnscaledValue(scaledValue, p.WindowRect, p.ViewportRect, p.IsInverted);
		}
		#endregion // GetUnscaledValue

		#region GetScaledValue
		/// <summary>
		/// Scales into effective-viewport pixels with a unit window. The result is then expressed
		/// as a fraction of the viewport and passed through the zoom window.
		/// </summary>
		public override double GetScaledValue(double unscaledValue, ScalerParams p)
		{
			if (p.EffectiveViewportRect.IsEmpty == false)
			{
				double x = this.GetScaledValue(unscaledValue, NumericScaler.UnitRect, p.EffectiveViewportRect, p.IsInverted);
				x = (x - p.ViewportRect.Top) / p.ViewportRect.Height;
				x = p.ViewportRect.Top + p.ViewportRect.Height * (x - p.WindowRect.Top) / p.WindowRect.Height;
				return x;
			}
			return this.GetScaledValue(unscaledValue, p.WindowRect, p.ViewportRect, p.IsInverted);
		}
		#endregion // GetScaledValue

		#region GetScaledValueList
		/// <summary>
		/// Uses the same formulas as the private GetScaledValue, inlined, and overwrites each value
		/// in place. The loop runs from startIndex up to but not including count.
		/// </summary>
		public override void GetScaledValueList(global::System.Collections.Generic.IList<double> unscaledValues, int startIndex, int count, ScalerParams p)
		{
			Rect windowRect = p.WindowRect;
			double unscaledValue;
			Rect viewportRect = p.ViewportRect;
			Rect effectiveViewportRect = p.EffectiveViewportRect;
			bool isInverted = p.IsInverted;
			bool hasEffectiveViewport = !effectiveViewportRect.IsEmpty;
			double actualRange = this.ActualRange;
			double actualMinimum = this.CachedActualMinimumValue;
			double evTop = effectiveViewportRect.Top;
			double evHeight = effectiveViewportRect.Height;
			double winTop = windowRect.Top;
			double winHeight = windowRect.Height;
			double vpTop = viewportRect.Top;
			double vpHeight = viewportRect.Height;

			double unitRectTop = 0.0;
			double unitRectHeight = 1.0;

			// When AsDoubleArray returns a non-null array, values are read and written through it.
			// Otherwise the list indexer is used.
			double[] scaledDoubleValues = ArrayAccessHelper.AsDoubleArray(unscaledValues);
			bool isDoubles = false;
			if (scaledDoubleValues != null)
			{
				isDoubles = true;
			}

			if (hasEffectiveViewport == true)
			{
				for (int i = startIndex; i < count; i++)
				{
					if(isDoubles)
					{
						unscaledValue = scaledDoubleValues[i];
					}
					else
					{
						unscaledValue = unscaledValues[i];
					}

					double unscaled1 = (unscaledValue - actualMinimum) / actualRange;
					if (isInverted == false)
					{
						unscaled1 = 1.0 - unscaled1;
					}
					unscaled1 = evTop + evHeight * (unscaled1 - unitRectTop) / unitRectHeight;

					// Converts effective-viewport pixels into a fraction of the viewport before
					// the window zoom is applied.
					double unscaled2 = (unscaled1 - vpTop) / vpHeight;
					unscaled2 = vpTop + vpHeight * (unscaled2 - winTop) / winHeight;
					if (isDoubles)
					{
						scaledDoubleValues[i] = unscaled2;
					}
					else
					{
						unscaledValues[i] = unscaled2;
					}
				}
			}
			else
			{
				for (int i = startIndex; i < count; i++)
				{
					if (isDoubles)
					{
						unscaledValue = scaledDoubleValues[i];
					}
					else
					{
						unscaledValue = unscaledValues[i];
					}

					double unscaled1 = (unscaledValue - actualMinimum) / actualRange;
					if (isInverted == false)
					{
						unscaled1 = 1.0 - unscaled1;
					}
					unscaled1 = vpTop + vpHeight * (unscaled1 - winTop) / winHeight;
					if (isDoubles)
					{
						scaledDoubleValues[i] = unscaled1;
					}
					else
					{
						unscaledValues[i] = unscaled1;
					}
				}
			}
		}
		#endregion // GetScaledValueList
		#endregion // Public

		#region Private

		#region GetScaledValue

		/// <summary>
		/// For example, with minimum 0 and range 100, a value of 25 normalizes to 0.25 and flips to
		/// 0.75. With a viewport top of 10 and height of 200 and a full window, that gives 160. A
		/// window with top 0.5 and height 0.5 gives 110 instead.
		/// </summary>
		[TreatAsPX]
		private double GetScaledValue(double unscaledValue, Rect windowRect, Rect viewportRect, bool isInverted)
		{
			double normalizedValue = (unscaledValue - CachedActualMinimumValue) / this.ActualRange;

			if (isInverted == false)
			{
				normalizedValue = 1.0 - normalizedValue;
			}

			double verticalScaledValue = viewportRect.Top + viewportRect.Height * (normalizedValue - windowRect.Top) / windowRect.Height;

			return verticalScaledValue;
		}
		#endregion // GetScaledValue

		#region GetUnscaledValue
		/// <summary>
		/// Reverses GetScaledValue. For example, 160 with a viewport top of 10 and height of 200
		/// and a full window gives 0.75, which flips to 0.25 and returns 25 for minimum 0 and range
		/// 100.
		/// </summary>
		private double GetUnscaledValue([TreatAsPX] double scaledValue, Rect windowRect, Rect viewportRect, bool isInverted)
		{
			double minimumPosition = windowRect.Top + windowRect.Height * (scaledValue - viewportRect.Top) / viewportRect.Height;
			if (isInverted == false)
			{
				minimumPosition = 1.0 - minimumPosition;
			}

			return CachedActualMinimumValue + minimumPosition * this.ActualRange;
		}
		#endregion // GetUnscaledValue

		#endregion // Private

		#endregion // Methods
	}
}

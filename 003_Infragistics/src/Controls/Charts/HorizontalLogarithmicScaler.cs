/*
 * Converts values to horizontal pixel positions on a logarithmic axis and converts pixel positions
 * back to values. The natural logs of the axis minimum and maximum, cached by the base class, give
 * each value's position as a fraction of the axis. The public overloads choose between two paths.
 * If an effective viewport is set, the fraction is placed inside it and then passed through the
 * zoom window. Otherwise the fraction maps straight through the window into the viewport. Unlike
 * the vertical scalers, this scaler flips the fraction only when the axis is inverted.
 */
using System;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Components.Data;

namespace Infragistics.Controls.Charts
{
	internal class HorizontalLogarithmicScaler : LogarithmicScaler
	{
		#region Methods
		/// <summary>
		/// Undoes the window zoom to get a fraction of the viewport and turns it back into an
		/// unzoomed viewport pixel. That pixel is then unscaled within the effective viewport
		/// against a unit window.
		/// </summary>
		public override double GetUnscaledValue(double scaledValue, ScalerParams p)
		{
			if (p.EffectiveViewportRect.IsEmpty == false)
			{
				double v = p.WindowRect.Left + p.WindowRect.Width * (scaledValue - p.ViewportRect.Left) / p.ViewportRect.Width;
				v = v * p.ViewportRect.Width + p.ViewportRect.Left;
				v = this.GetUnscaledValue(v, NumericScaler.UnitRect, p.EffectiveViewportRect, p.IsInverted);
				return v;
			}
			return this.GetUnscaledValue(scaledValue, p.WindowRect, p.ViewportRect, p.IsInverted);
		}
		public override double GetScaledValue(double unscaledValue, ScalerParams p)
		{
			if (p.EffectiveViewportRect.IsEmpty == false)
			{
				double x = this.GetScaledValue(unscaledValue, NumericScaler.UnitRect, p.EffectiveViewportRect, p.IsInverted);
				x = (x - p.ViewportRect.Left) / p.ViewportRect.Width;
				x = p.ViewportRect.Left + p.ViewportRect.Width * (x - p.WindowRect.Left) / p.WindowRect.Width;
				return x;
			}
			return this.GetScaledValue(unscaledValue, p.WindowRect, p.ViewportRect, p.IsInverted);
		}

		#region PrivateMethods
		private double GetUnscaledValue(double scaledValue, Rect windowRect, Rect viewportRect, bool isInverted)
		{
			// The window left and width turn the pixel into a fraction of the whole axis. Exp then
			// reverses the log interpolation, so a fraction of 0.5 between logs of 1 and 100
			// returns 10.
			double minimumPosition = windowRect.Left + windowRect.Width * (scaledValue - viewportRect.Left) / viewportRect.Width;

			if (isInverted)
			{
				minimumPosition = 1.0 - minimumPosition;
			}

			return Math.Exp(minimumPosition * (LogActualMaximumValue - LogActualMinimumValue) + LogActualMinimumValue);
		}
		private double GetScaledValue(double unscaledValue, Rect windowRect, Rect viewportRect, bool isInverted)
		{
			if (double.IsNaN(unscaledValue))
			{
				return double.NaN;
			}

			double scaledValueEquivalent = 0.0;
			// Zero and negative values have no logarithm, so they are placed at the position of
			// the cached actual minimum.
			if (unscaledValue <= 0.0)
			{
				scaledValueEquivalent = (Math.Log(CachedActualMinimumValue) - LogActualMinimumValue) / (LogActualMaximumValue - LogActualMinimumValue);
			}
			else
			{
				// The fraction does not depend on the log base, so natural logs work for any axis
				// base. For example, with a minimum of 1 and a maximum of 100, a value of 10 gives
				// 0.5.
				scaledValueEquivalent = (Math.Log(unscaledValue) - LogActualMinimumValue) / (LogActualMaximumValue - LogActualMinimumValue);
			}

		
			if (isInverted)
			{
				scaledValueEquivalent = 1.0 - scaledValueEquivalent;
			}

			// With a viewport left of 0, a width of 400 and a full window, the fraction 0.5 maps
			// to 200.
			double horizontalScaledValue = viewportRect.Left + viewportRect.Width * (scaledValueEquivalent - windowRect.Left) / windowRect.Width;

			return horizontalScaledValue;
		}
		#endregion // PrivateMethods
		#endregion // Methods
	}
}

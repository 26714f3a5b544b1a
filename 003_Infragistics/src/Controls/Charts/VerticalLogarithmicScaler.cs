/*
 * Converts values to vertical pixel positions on a logarithmic axis and converts pixels back to
 * values. The position is interpolated between the cached natural logs of the axis minimum and
 * maximum, and Exp reverses this. As on the linear vertical axis, the fraction is flipped unless
 * the axis is inverted, so larger values appear nearer the top. When an effective viewport is set,
 * scaling happens inside it first and the result is then passed through the zoom window.
 */
using System;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Components.Data;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a scaler for a vertical logarithmic axis.
	/// </summary>
	internal class VerticalLogarithmicScaler : LogarithmicScaler
	{
		#region Methods
		
		#region Public

		#region GetUnscaledValue
		/// <summary>
		/// Undoes the window zoom to get an unzoomed viewport pixel, then unscales that pixel
		/// within the effective viewport against a unit window.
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
		/// Scales into effective-viewport pixels with a unit window. The result is then taken as a
		/// fraction of the viewport and passed through the zoom window.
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
		#endregion // Public

		#region Private

		#region GetScaledValue
		private double GetScaledValue(double unscaledValue, Rect windowRect, Rect viewportRect, bool isInverted)
		{

			// Check for NaN
			if (double.IsNaN(unscaledValue))
                return double.NaN;

			double scaledValueEquivalent;
			// Zero and negative values have no logarithm, so they are placed at the position of
			// the cached actual minimum. NaN is returned unchanged before this point.
			if (unscaledValue <= 0.0)
			{
				scaledValueEquivalent = (Math.Log(this.CachedActualMinimumValue) - this.LogActualMinimumValue) / (this.LogActualMaximumValue - this.LogActualMinimumValue);
			}
			else
			{
				// For example, with a minimum of 1 and a maximum of 1000, a value of 10 gives one
				// third.
				scaledValueEquivalent = (Math.Log(unscaledValue) - this.LogActualMinimumValue) / (this.LogActualMaximumValue - this.LogActualMinimumValue);
			}

			if (isInverted == false)
			{
				scaledValueEquivalent = 1.0 - scaledValueEquivalent;
			}

			// Continuing the example, one third flips to two thirds, and with a viewport top of 0
			// and height of 300 and a full window the value lands at 200.
			double verticalScaledValue = viewportRect.Top + viewportRect.Height * (scaledValueEquivalent - windowRect.Top) / windowRect.Height;

			return verticalScaledValue;
		}
		#endregion // GetScaledValue

		#region GetUnscaledValue
		/// <summary>
		/// Reverses GetScaledValue. For example, 200 gives two thirds, which flips to one third,
		/// and Exp of one third of ln 1000 returns 10.
		/// </summary>
		private double GetUnscaledValue(double scaledValue, Rect windowRect, Rect viewportRect, bool isInverted)
		{
			double minimumPosition = windowRect.Top + windowRect.Height * (scaledValue - viewportRect.Top) / viewportRect.Height;
			if (isInverted == false)
			{
				minimumPosition = 1.0 - minimumPosition;
			}

			return Math.Exp(minimumPosition * (this.LogActualMaximumValue - this.LogActualMinimumValue) + this.LogActualMinimumValue);
		}
		#endregion // GetUnscaledValue

		#endregion // Private

		#endregion // Methods
	}
}

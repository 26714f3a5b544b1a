/*
 * Maps values on a percent-change y axis between data and pixel coordinates. A value is first
 * expressed as a percentage change from a reference value. It is then normalised against the
 * cached actual minimum and range, flipped unless the axis is inverted, and positioned through the
 * window and viewport. GetUnscaledValue reverses these steps, and a NaN reference value leaves
 * values unconverted.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Scaler implementation that computes percentage changes against a reference point.
	/// </summary>
	internal class VerticalPercentChangeScaler : NumericScaler
	{
		#region Properties

		
		private PercentChangeYAxis Axis { get; set; }

		#endregion // Properties

		#region Constructor
		
		public VerticalPercentChangeScaler(PercentChangeYAxis axis)
			: base()
		{
			this.Axis = axis;
		}

		#endregion // Constructor

		#region Methods

		#region Public

		public override void CalculateRange(NumericAxisBase target,
											double minimumValue,
											double maximumValue,
											out double actualMinimumValue,
											out double actualMaximumValue)
		{
			// The range is computed for the owning axis passed to the constructor, not for the
			// target argument.
			AutoRangeCalculator.CalculateRange(Axis, minimumValue, maximumValue, false, -1, out actualMinimumValue, out actualMaximumValue);
		}

		public override double GetScaledValue(double unscaledValue, ScalerParams p)
		{
			if (!p.EffectiveViewportRect.IsEmpty)
			{
				// With a non-empty effective viewport, the value is first scaled against the unit
				// rectangle. It is then re-expressed relative to the viewport and mapped through
				// the current window.
				double val = GetScaledPercentageValueHelper(unscaledValue, UnitRect, p.EffectiveViewportRect, p.ReferenceValue, p.IsInverted);
				val = (val - p.ViewportRect.Top) / p.ViewportRect.Height;
				val = p.ViewportRect.Top + p.ViewportRect.Height * (val - p.WindowRect.Top) / p.WindowRect.Height;
				return val;
			}
			else
			{
				return GetScaledPercentageValueHelper(unscaledValue, p.WindowRect, p.ViewportRect, p.ReferenceValue, p.IsInverted);
			}
		}

		private double GetScaledPercentageValueHelper(double unscaledValue, Rect windowRect, Rect viewportRect, double referenceValue, bool isInverted)
		{
			double percentageValue;

			if (double.IsNaN(referenceValue))
			{
				percentageValue = unscaledValue;
			}
			else
			{
				// For example, reference 50 and value 60 give (60 - 50) / 50 * 100 = 20 percent.
				// The absolute value keeps the sign correct for negative references.
				percentageValue = (unscaledValue - referenceValue) / System.Math.Abs(referenceValue) * 100;
			}

			double value = (percentageValue - CachedActualMinimumValue) / ActualRange;
			if (!isInverted)
				value = 1.0 - value;
			return viewportRect.Top + viewportRect.Height * (value - windowRect.Top) / windowRect.Height;
		}

		public override double GetUnscaledValue([TreatAsPX] double scaledValue, ScalerParams p)
		{
			double referenceValue = p.ReferenceValue;
			double val = p.WindowRect.Top + p.WindowRect.Height * (scaledValue - p.ViewportRect.Top) / p.ViewportRect.Height;
			if (!p.IsInverted)
				val = 1.0 - val;
			double value = CachedActualMinimumValue + val * ActualRange;

			double result;
			// This reverses the percentage step. For example, 20 percent with reference 50 gives
			// 20 * 50 / 100 + 50 = 60.
			if (double.IsNaN(referenceValue))
				result = value;
			else
				result = value * System.Math.Abs(referenceValue) / 100 + referenceValue;

			return result;
		}
		#endregion // Public
		#endregion // Methods
	}
}

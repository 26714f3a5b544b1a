/*
 * Serves as the base for logarithmic axis scalers. It keeps the natural logs of the actual minimum
 * and maximum up to date whenever those properties change, so per-value scaling can interpolate
 * between logs without recomputing them. It also computes the axis range in logarithmic mode using
 * the target axis's logarithm base.
 */
using System;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Components.Data;

namespace Infragistics.Controls.Charts
{
	#region LogarithmicScaler
	internal abstract class LogarithmicScaler : NumericScaler
	{
		#region Properties

		#region LogActualMinimumValue
		internal double LogActualMinimumValue
		{
			get;
			set;
		}
		#endregion // LogActualMinimumValue

		#region LogActualMaximumValue
		internal double LogActualMaximumValue
		{
			get;
			set;
		}
		#endregion // LogActualMaximumValue

		#endregion // Properties

		#region Methods

		#region Overrides

		#region OnPropertyChanged
		/// <summary>
		/// The base handler runs first, and only changes to the actual minimum or maximum refresh
		/// the matching cached log.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName, object oldValue, object newValue)
		{
			base.OnPropertyChanged(propertyName, oldValue, newValue);

			if (propertyName == ActualMinimumValuePropertyName)
			{
				// Math.Log returns negative infinity for zero and NaN for a negative value, and
				// that result is cached as it is.
				this.LogActualMinimumValue = Math.Log(this.ActualMinimumValue);
			}
			else if (propertyName == ActualMaximumValuePropertyName)
			{
				this.LogActualMaximumValue = Math.Log(this.ActualMaximumValue);
			}
		}
		#endregion // OnPropertyChanged

		public override void CalculateRange(NumericAxisBase target, double minimumValue, double maximumValue, out double actualMinimumValue, out double actualMaximumValue)
		{
			double retMin = 0.0;
			double retMax = 0.0;
			// The true argument selects logarithmic ranging, and the axis's LogarithmBase shapes
			// the result.
			AutoRangeCalculator.CalculateRange(target, minimumValue, maximumValue, true, target.LogarithmBase, out retMin, out retMax);

			actualMinimumValue = retMin;
			actualMaximumValue = retMax;
		}
		#endregion // Overrides

		#endregion // Methods
	}
	#endregion // LogarithmicScaler
}

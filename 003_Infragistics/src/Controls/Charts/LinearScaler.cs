/*
 * Computes the actual axis range for linear numeric scalers by calling the shared automatic range
 * calculation in linear mode.
 */
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Components.Data;

namespace Infragistics.Controls.Charts
{
	internal abstract class LinearScaler : NumericScaler
	{
		#region Methods
		public override void CalculateRange(NumericAxisBase target, double minimumValue, double maximumValue, out double actualMinimumValue, out double actualMaximumValue)
		{
			double retMin = 0.0;
			double retMax = 0.0;
			// The false and -1 arguments select linear rather than logarithmic ranging, with no
			// logarithm base.
			AutoRangeCalculator.CalculateRange(target, minimumValue, maximumValue, false, -1, out retMin, out retMax);
			actualMinimumValue = retMin;
			actualMaximumValue = retMax;

		}
		#endregion // Methods
	}
}

using System.Collections.Generic;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Defines a custom indicator strategy used as the default for indicator overlays. The curent strategy simply returns true.
	/// </summary>
	internal class CustomIndicatorStrategy : IndicatorCalculationStrategy
	{
		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			// Performs no calculation and always reports success.
			return true;
		}

		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			// A new empty list on each call, so no inputs are declared.
			return new List<string>();
		}
	}
}

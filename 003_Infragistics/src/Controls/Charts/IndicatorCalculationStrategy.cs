/*
 * Defines the contract for a whole-series indicator calculation: one call computes the indicator
 * from a data source and supporting calculations and reports success, and another lists what the
 * result depends on.
 */
using System.Collections.Generic;
using Infragistics.Portable.Charts;
using Infragistics.Portable.Graphics;

namespace Infragistics.Controls.Charts
{
	internal abstract class IndicatorCalculationStrategy
	{
		public abstract bool CalculateIndicator(Infragistics.Portable.Charts.FinancialCalculationDataSource dataSource, Infragistics.Portable.Charts.FinancialCalculationSupportingCalculations supportingCalculations);

		public abstract IList<string> BasedOn(Infragistics.Portable.Charts.FinancialCalculationDataSource dataSource, Infragistics.Portable.Charts.FinancialCalculationSupportingCalculations supportingCalculations);
	}
}

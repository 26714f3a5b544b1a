/*
 * Declares the per-item form of an indicator calculation: a subclass computes the indicator at one
 * index of the data source, returns whether that succeeded, and lists the inputs it depends on.
 */
using System.Collections.Generic;
using Infragistics.Portable.Charts;
using Infragistics.Portable.Graphics;

namespace Infragistics.Controls.Charts
{
	internal abstract class ItemwiseIndicatorCalculationStrategy
	{
		public abstract bool CalculateIndicatorItem(Infragistics.Portable.Charts.FinancialCalculationDataSource dataSource, Infragistics.Portable.Charts.FinancialCalculationSupportingCalculations supportingCalculations, int currentIndex);

		public abstract IList<string> BasedOn(Infragistics.Portable.Charts.FinancialCalculationDataSource dataSource, Infragistics.Portable.Charts.FinancialCalculationSupportingCalculations supportingCalculations);
	}
}

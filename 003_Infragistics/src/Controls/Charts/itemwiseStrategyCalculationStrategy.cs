/*
 * Turns a per-item indicator strategy into a whole-series one. BasedOn is passed straight through,
 * and the per-item calculation runs for each index in the data source's requested range.
 */
using System.Collections.Generic;
using Infragistics.Portable.Charts;
using Infragistics.Portable.Graphics;

namespace Infragistics.Controls.Charts
{
	internal class ItemwiseStrategyCalculationStrategy : IndicatorCalculationStrategy
	{
		public ItemwiseIndicatorCalculationStrategy ItemwiseStrategy { get; set; }

		public override IList<string> BasedOn(Infragistics.Portable.Charts.FinancialCalculationDataSource dataSource, Infragistics.Portable.Charts.FinancialCalculationSupportingCalculations supportingCalculations)
		{
			return this.ItemwiseStrategy.BasedOn(dataSource, supportingCalculations);
		}

		public override bool CalculateIndicator(Infragistics.Portable.Charts.FinancialCalculationDataSource dataSource, Infragistics.Portable.Charts.FinancialCalculationSupportingCalculations supportingCalculations)
		{
			bool success = true;
			// Covers CalculateCount indices starting at CalculateFrom, so 5 and 3 give 5, 6 and 7.
			// The first failed item stops the loop and returns false, and a count of zero returns
			// true.
			for(int i = dataSource.CalculateFrom; i < dataSource.CalculateFrom + dataSource.CalculateCount; ++i)
			{
				success = this.ItemwiseStrategy.CalculateIndicatorItem(dataSource, supportingCalculations, i);

				if(!success)
				{
					return false;
				}
			}

			return success;
		}
	}
}

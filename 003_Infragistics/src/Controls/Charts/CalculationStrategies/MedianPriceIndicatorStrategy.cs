/*
 * Computes the median price one item at a time. Each output is the midpoint of that item's high
 * and low, and the strategy reports the high and low columns as its only inputs.
 */
using System.Collections.Generic;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	internal class MedianPriceIndicatorStrategy :
		ItemwiseIndicatorCalculationStrategy
	{
		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
            return new List<string> { "HighColumn", "LowColumn" };
		}

		public override bool CalculateIndicatorItem(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations, int currentIndex)
		{
            // For example, high 12 and low 8 give (12 + 8) / 2 = 10. The value is written without
            // MakeSafe, so a NaN in either column stays NaN here.
            dataSource.IndicatorColumn[currentIndex] = (dataSource.HighColumn[currentIndex] + dataSource.LowColumn[currentIndex]) / 2;

            return true;
		}
	}
}

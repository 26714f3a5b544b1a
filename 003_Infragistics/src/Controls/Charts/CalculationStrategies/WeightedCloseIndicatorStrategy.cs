/*
 * Computes the weighted close one item at a time, averaging the high, the low and the close with
 * the close counted twice.
 */
using System.Collections.Generic;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	internal class WeightedCloseIndicatorStrategy :
		ItemwiseIndicatorCalculationStrategy
	{
		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
            return new List<string> { "HighColumn", "LowColumn", "CloseColumn" };
		}

		public override bool CalculateIndicatorItem(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations, int currentIndex)
		{
			// For example, high 12, low 8 and close 11 give (12 + 8 + 22) / 4 = 10.5.
			dataSource.IndicatorColumn[currentIndex] = (dataSource.HighColumn[currentIndex] + dataSource.LowColumn[currentIndex] + dataSource.CloseColumn[currentIndex] * 2) / 4;
			return true;
		}
	}
}

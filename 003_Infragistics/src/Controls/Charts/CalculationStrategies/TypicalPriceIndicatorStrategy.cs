/*
 * Copies the typical price column, item by item, into the indicator column. Its inputs are
 * whatever columns the typical column is itself derived from.
 */
using System.Collections.Generic;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	internal class TypicalPriceIndicatorStrategy :
		IndicatorCalculationStrategy
	{
		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			List<string> result = new List<string>();

			result.AddRange(dataSource.TypicalColumn.BasedOn);

			return result;
		}
		
		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
            IList<double> indicatorColumn = dataSource.IndicatorColumn;

            int i = 0;
			// Writes by position, so the indicator column must hold at least as many entries as
			// the typical column yields. No MakeSafe is applied.
			foreach (var typical in dataSource.TypicalColumn)
			{
                indicatorColumn[i] = typical;
                i++;
			}

			return true;
		}
	}
}

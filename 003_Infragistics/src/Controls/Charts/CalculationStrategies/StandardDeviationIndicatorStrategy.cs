/*
 * Computes a rolling standard deviation of the typical price over Period items. The STDEV
 * calculation's stream is copied into the indicator column by position, without passing through
 * MakeSafe. Its inputs are the typical column's inputs plus whatever STDEV needs.
 */
using System.Collections.Generic;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	internal class StandardDeviationIndicatorStrategy :
		IndicatorCalculationStrategy
	{
		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			List<string> result = new List<string>();

            result.AddRange(dataSource.TypicalColumn.BasedOn);
			result.AddRange(supportingCalculations.STDEV.BasedOn);

			return result;
		}

		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
		    var typicalStDevStrategy = supportingCalculations.STDEV.Strategy(
		        dataSource.TypicalColumn, dataSource.Period);

            var typicalStDev = typicalStDevStrategy.GetEnumerator();

            IList<double> indicatorColumn = dataSource.IndicatorColumn;

            int i = 0;
            // The output length follows the STDEV stream, so the indicator column must hold at
            // least that many entries.
            while (typicalStDev.MoveNext())
            {
                indicatorColumn[i] = typicalStDev.Current;
                i++;
            }

			return true;
		}
	}
}

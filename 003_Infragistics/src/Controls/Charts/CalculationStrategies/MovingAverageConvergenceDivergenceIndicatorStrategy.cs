/*
 * Computes MACD as the short-period EMA minus the long-period EMA of the typical price. It walks
 * both EMA streams in step and writes each difference, passed through MakeSafe, to the indicator
 * column. Its inputs are the typical column's inputs plus whatever the EMA calculation needs.
 */
using System.Collections.Generic;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
    internal class MovingAverageConvergenceDivergenceIndicatorStrategy :
		IndicatorCalculationStrategy
    {
		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
            List<string> result = new List<string>();
            result.AddRange(dataSource.TypicalColumn.BasedOn);
            result.AddRange(supportingCalculations.EMA.BasedOn);

            return result;
		}

		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
        {
            IEnumerable<double> prices = dataSource.TypicalColumn;
            IList<double> indicatorColumn = dataSource.IndicatorColumn;
            var shortPeriod = dataSource.ShortPeriod;
            var longPeriod = dataSource.LongPeriod;

			// Both EMAs are built over the same typical-price sequence and differ only in period.
			var shortEmaStrategy = supportingCalculations.EMA.Strategy(prices, shortPeriod);
            var shortEma = shortEmaStrategy.GetEnumerator();
			var longEmaStrategy = supportingCalculations.EMA.Strategy(prices, longPeriod);
            var longEma = longEmaStrategy.GetEnumerator();

            int i = 0;
            // Stops as soon as either EMA stream ends, so the output length is the shorter of the
            // two.
            while (shortEma.MoveNext() && longEma.MoveNext())
            {
                // For example, a short EMA of 10.5 and a long EMA of 10.2 give 0.3.
                double macd = supportingCalculations.MakeSafe(shortEma.Current - longEma.Current);

                indicatorColumn[i] = macd;
                i++;
            }

			return true;
        }
    }
}

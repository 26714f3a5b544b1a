/*
 * Computes TRIX. The close is smoothed three times by an EMA of the same Period. Each output is
 * the fractional change between consecutive triple-smoothed values, passed through MakeSafe. The
 * first item is set to 0 because it has no predecessor.
 */
using System.Collections.Generic;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	internal class TRIXIndicatorStrategy :
		IndicatorCalculationStrategy
	{
		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			List<string> result = new List<string> { "CloseColumn" };
			result.AddRange(supportingCalculations.EMA.BasedOn);

			return result;
		}

		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			int period = dataSource.Period;
            var emaClose = supportingCalculations.EMA.Strategy(dataSource.CloseColumn, period);
            var emaOfEma = supportingCalculations.EMA.Strategy(emaClose, period);
            var tripleEma = supportingCalculations.EMA.Strategy(emaOfEma, period).GetEnumerator();

            IList<double> indicatorColumn = dataSource.IndicatorColumn;

		    if (indicatorColumn.Count > 0)
		    {
		        indicatorColumn[0] = 0;
		    }

            int i = 1;
            // The first triple-EMA value only seeds previousEma, and output starts at index 1.
            tripleEma.MoveNext();
            double previousEma = tripleEma.Current;

            while (tripleEma.MoveNext())
            {
                // This is a fraction, not a percentage. For example, 100 to 101 gives 0.01. A
                // previous value of 0 is left to MakeSafe.
                indicatorColumn[i] = supportingCalculations.MakeSafe((tripleEma.Current - previousEma) / previousEma);
                previousEma = tripleEma.Current;
                i++;
            }

            return true;
		}
	}
}

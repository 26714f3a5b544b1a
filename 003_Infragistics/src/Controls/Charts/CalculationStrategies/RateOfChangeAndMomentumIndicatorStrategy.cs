/*
 * Computes rate of change. Each close is compared with the close Period items earlier, which is
 * held in a ring cache. The result is written as a percentage through MakeSafe.
 */
using System.Collections.Generic;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	internal class RateOfChangeAndMomentumIndicatorStrategy :
		IndicatorCalculationStrategy
	{
		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
            return new List<string> { "CloseColumn" };
		}

		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
            IList<double> closePrices = dataSource.CloseColumn;
            IList<double> indicatorColumn = dataSource.IndicatorColumn;

		    int period = dataSource.Period;

            int i = 0;
            // The cache starts at zeros, so each of the first Period items divides by zero and
            // relies on MakeSafe.
            double[] closePriceCache = new double[period];
            for (i = 0; i < period; i++)
            {
                closePriceCache[i] = 0;
            }

            i = 0;
            foreach (double closePrice in closePrices)
            {
                int index = i % period;
                // With period 3, item 3 reads slot 0, which holds item 0's close. For example, a
                // change from 100 to 110 gives 10.
                double roc = supportingCalculations.MakeSafe(100.0 * (closePrice - closePriceCache[index]) / closePriceCache[index]);

                indicatorColumn[i] = roc;
                // The slot is overwritten only after it is read, so it always holds the close
                // exactly Period items back.
                closePriceCache[index] = closePrice;

                i++;
            }

			return true;
		}		
	}
}

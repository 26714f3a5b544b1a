/*
 * Computes Williams %R for each item. It scans up to Period recent highs and lows to find the
 * window's highest high and lowest low. It then places the close against that range on a scale
 * from 0 at the high to -100 at the low, through MakeSafe.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	internal class WilliamsPercentRIndicatorStrategy :
		IndicatorCalculationStrategy
	{
		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
            return new List<string> { "HighColumn", "LowColumn", "CloseColumn" };
		}

		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			// Period must be at least 1; with 0 the window loop never runs and the sentinel
			// extremes reach MakeSafe.
			int period = dataSource.Period;
            IList<double> high = dataSource.HighColumn;
            IList<double> low = dataSource.LowColumn;

            // Loops over the data source's Count, so high, low, close and the indicator column
            // must each hold that many items.
            for (int i = 0; i < dataSource.Count; i++)
            {
                // Looks back over at most Period items ending at i, including the current one. At
                // i = 0 only the current item is scanned. NaN highs and lows are skipped.
                int iterations = Math.Min(period, i + 1);
                double maximum = double.MinValue;
                double minimum = double.MaxValue;

                for (int j = 0; j < iterations; j++)
                {
                    if (!double.IsNaN(high[i - j]))
                    {
                        maximum = Math.Max(maximum, high[i - j]);
                    }

                    if (!double.IsNaN(low[i - j]))
                    {
                        minimum = Math.Min(minimum, low[i - j]);
                    }
                }

                // For example, a high of 20, a low of 10 and a close of 15 give (15 − 20) / 10 ×
                // 100 = −50. An equal high and low divide by zero, and the result is left to
                // MakeSafe.
                dataSource.IndicatorColumn[i] = supportingCalculations.MakeSafe((dataSource.CloseColumn[i] - maximum) / (maximum - minimum) * 100.0);
            }

			return true;
		}
	}
}

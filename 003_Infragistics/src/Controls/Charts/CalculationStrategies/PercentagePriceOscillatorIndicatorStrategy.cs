/*
 * Computes the percentage price oscillator. It walks the short and long price-oscillator averages
 * in step and writes 100 × (short − long) / long, passed through MakeSafe, for each item. Its
 * inputs are the union of both averages' inputs, appended without removing duplicates.
 */
using System.Collections.Generic;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	internal class PercentagePriceOscillatorIndicatorStrategy :
		IndicatorCalculationStrategy
	{
		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			List<string> result = new List<string>();
			result.AddRange(supportingCalculations.ShortPriceOscillatorAverage.BasedOn);
			result.AddRange(supportingCalculations.LongPriceOscillatorAverage.BasedOn);

			return result;
		}

		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			IList<double> indicatorColumn = dataSource.IndicatorColumn;

			var shortMovingAverage = supportingCalculations.ShortPriceOscillatorAverage.Strategy(dataSource).GetEnumerator();
            var longMovingAverage = supportingCalculations.LongPriceOscillatorAverage.Strategy(dataSource).GetEnumerator();

            int i = 0;
            // Stops at the end of the shorter average stream.
            while (shortMovingAverage.MoveNext() && longMovingAverage.MoveNext())
            {
                // For example, a short average of 52 and a long average of 50 give 4. A long
                // average of 0 divides by zero, and the result is left to MakeSafe.
                double priceOscillator = supportingCalculations.MakeSafe(100.0 * (shortMovingAverage.Current - longMovingAverage.Current) / longMovingAverage.Current);

                indicatorColumn[i] = priceOscillator;
                i++;
            }

			return true;
		}
	}
}

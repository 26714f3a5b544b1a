/*
 * Computes the percentage volume oscillator. It walks the short and long volume-oscillator
 * averages in step and writes 100 × (short − long) / long, passed through MakeSafe, for each item.
 * Its inputs are the union of both averages' inputs, appended without removing duplicates.
 */
using System.Collections.Generic;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	internal class PercentageVolumeOscillatorIndicatorStrategy :
		IndicatorCalculationStrategy
	{
		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			List<string> result = new List<string>();
			result.AddRange(supportingCalculations.ShortVolumeOscillatorAverage.BasedOn);
			result.AddRange(supportingCalculations.LongVolumeOscillatorAverage.BasedOn);

			return result;
		}

		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
            var shortMovingAverage = supportingCalculations.ShortVolumeOscillatorAverage.Strategy(dataSource).GetEnumerator();
            var longMovingAverage = supportingCalculations.LongVolumeOscillatorAverage.Strategy(dataSource).GetEnumerator();
		    IList<double> indicatorColumn = dataSource.IndicatorColumn;

            int i = 0;
            // Stops at the end of the shorter average stream, so the output length follows it.
            while (shortMovingAverage.MoveNext() && longMovingAverage.MoveNext())
            {
                // For example, a short average of 1200 and a long average of 1000 give 20. A long
                // average of 0 divides by zero, and the result is left to MakeSafe.
                double volumeOscillator = supportingCalculations.MakeSafe(100.0 * (shortMovingAverage.Current - longMovingAverage.Current) / longMovingAverage.Current);

                indicatorColumn[i] = volumeOscillator;
                i++;
            }

			return true;
		}
	}
}

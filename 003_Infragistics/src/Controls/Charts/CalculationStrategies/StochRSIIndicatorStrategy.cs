/*
 * Computes a stochastic RSI. It takes the RSI stream from its own RSI strategy and scales each
 * value between the minimum and maximum of up to Period earlier RSI values kept in a ring cache.
 * The result is passed through MakeSafe and written by position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	internal class StochRSIIndicatorStrategy :
		IndicatorCalculationStrategy
	{
		/// <summary>
		/// Supplies the RSI stream, and its inputs are this indicator's only inputs.
		/// </summary>
		internal StreamingIndicatorCalculationStrategy RSIStrategy { get; set; }

		public StochRSIIndicatorStrategy()
		{
			this.RSIStrategy = new RelativeStrengthIndexIndicatorStrategy();
		}

		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			List<string> result = new List<string>();

			result.AddRange(this.RSIStrategy.BasedOn(dataSource, supportingCalculations));

			return result;
		}

		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
            var streaming = RSIStrategy.ProvideStream(dataSource, supportingCalculations);

            var rsi = streaming.GetEnumerator();

            int period = dataSource.Period;
			int i = 0;
			double[] rsiCache = new double[period];
			for (i = 0; i < period; i++)
			{
				rsiCache[i] = 0;
			}
			
			i = 0;
			while (rsi.MoveNext())
			{
				// Only values already cached are scanned, so the window excludes the current item.
				// At i = 0 the scan is skipped and the sentinel extremes reach MakeSafe.
				int iterations = Math.Min(period, i);
				double maximum = double.MinValue;
				double minimum = double.MaxValue;

				int index = i % period;
				for (int cachedItem = 0; cachedItem < iterations; cachedItem++)
				{
					// Reading slots 0 to iterations - 1 covers every filled slot, and the order
					// does not matter for a minimum and maximum. NaN values are skipped.
					if (!double.IsNaN(rsiCache[iterations - cachedItem - 1]))
					{
						maximum = Math.Max(maximum, rsiCache[iterations - cachedItem - 1]);
					}

					if (!double.IsNaN(rsiCache[iterations - cachedItem - 1]))
					{
						minimum = Math.Min(minimum, rsiCache[iterations - cachedItem - 1]);
					}
				}

				// The current value is cached only after the scan, so it joins the window for
				// later items.
				rsiCache[index] = rsi.Current;

				// For example, earlier values 30, 50 and 70 with a current value of 60 give (60 −
				// 30) / (70 − 30) = 0.75. An equal minimum and maximum divide by zero, and the
				// result is left to MakeSafe.
				double stochRsi = supportingCalculations.MakeSafe((rsi.Current - minimum) / (maximum - minimum));
				dataSource.IndicatorColumn[i] = stochRsi;
				i++;
			}
			
			return true;
		}		
	}
}

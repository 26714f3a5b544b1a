/*
 * Computes a money flow index over a rolling window of Period items, pairing each typical price
 * with its volume. Each item's money flow (price × volume) goes into either the positive or the
 * negative ring buffer, depending on whether the price rose or fell. Two running sums are kept in
 * step with the buffers, so each output needs no rescan of the window. Each output is 100 ×
 * positive / (positive + negative), passed through MakeSafe. The walk stops at the end of the
 * shorter of the price and volume streams.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	internal class MoneyFlowIndexIndicatorStrategy :
		IndicatorCalculationStrategy
	{
		/// <summary>
		/// Reports the typical column's own inputs plus volume, because the typical price is
		/// derived from other columns.
		/// </summary>
		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			List<string> result = new List<string>();

            result.AddRange(dataSource.TypicalColumn.BasedOn);
            result.Add("VolumeColumn");

			return result;
		}

		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
            IEnumerator<double> prices = dataSource.TypicalColumn.GetEnumerator();
            IEnumerator<double> volume = dataSource.VolumeColumn.GetEnumerator();

            // Period must be positive. It sizes both ring buffers and is the modulus below, so
            // zero would make i % period throw DivideByZeroException.
            int period = dataSource.Period;

            int i = 0;
            double[] positives = new double[period];
            for (i = 0; i < period; i++)
            {
                positives[i] = 0;
            }

            double positiveSum = 0;

            double[] negatives = new double[period];
            for (i = 0; i < period; i++)
            {
                negatives[i] = 0;
            }

            double negativeSum = 0;

            // Starts at 0, so the first item is compared with 0 and a positive first price counts
            // as positive flow.
            double previousPrice = 0;

            i = 0;
            while (prices.MoveNext() && volume.MoveNext())
            {
                // The slot wraps around the window. With period 3, items 0, 1 and 2 fill slots 0
                // to 2, and item 3 reuses slot 0.
                int index = i % period;
                double moneyFlow = prices.Current * volume.Current;

                // The slot's old value is taken out of the sums before it is overwritten. This
                // keeps the sums covering only the last Period items.
                positiveSum -= positives[index];
                negativeSum -= negatives[index];

                // previousPrice holds the previous item's typical price, so this compares price
                // against price. An equal price counts on neither side.
                switch (Math.Sign(prices.Current - previousPrice))
                {
                    case -1:
                        {
                            positives[index] = 0;
                            negatives[index] = moneyFlow;

                            break;
                        }
                    case 0:
                        {
                            positives[index] = 0;
                            negatives[index] = 0;

                            break;
                        }
                    case 1:
                        {
                            positives[index] = moneyFlow;
                            negatives[index] = 0;

                            break;
                        }
                }

                positiveSum += positives[index];
                negativeSum += negatives[index];
                // For example, positive 300 and negative 100 give 75. When both sums are 0, the
                // division is 0/0 = NaN, which is left to MakeSafe.
                double moneyFlowIndex = supportingCalculations.MakeSafe(100.0 * positiveSum / (positiveSum + negativeSum));

                // Writes by position, so the indicator column needs at least as many entries as
                // the shorter input stream.
                dataSource.IndicatorColumn[i] = moneyFlowIndex;

                previousPrice = prices.Current;
                i++;
            }

			return true;
		}
	}
}

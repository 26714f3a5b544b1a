// Stand-in for the chart engine's relative strength index strategy: Wilder's RSI of the close over the period.
using System;
using System.Collections.Generic;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
    internal class RelativeStrengthIndexIndicatorStrategy : StreamingIndicatorCalculationStrategy
    {
        public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
        {
            return new List<string> { "CloseColumn" };
        }

        public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
        {
            int i = 0;
            foreach (double value in this.ProvideStream(dataSource, supportingCalculations))
            {
                if (i >= dataSource.Count)
                {
                    break;
                }

                dataSource.IndicatorColumn[i] = value;
                i++;
            }

            return true;
        }

        public override IEnumerable<double> ProvideStream(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
        {
            int period = Math.Max(dataSource.Period, 1);
            IList<double> close = dataSource.CloseColumn;
            double averageGain = 0;
            double averageLoss = 0;
            for (int i = 0; i < dataSource.Count; i++)
            {
                if (i == 0)
                {
                    yield return double.NaN;
                    continue;
                }

                double change = close[i] - close[i - 1];
                double gain = change > 0 ? change : 0;
                double loss = change < 0 ? -change : 0;
                if (i <= period)
                {
                    averageGain += gain / period;
                    averageLoss += loss / period;
                }
                else
                {
                    averageGain = (averageGain * (period - 1) + gain) / period;
                    averageLoss = (averageLoss * (period - 1) + loss) / period;
                }

                if (i < period)
                {
                    yield return double.NaN;
                }
                else if (averageLoss == 0)
                {
                    yield return 100.0;
                }
                else
                {
                    yield return 100.0 - 100.0 / (1.0 + averageGain / averageLoss);
                }
            }
        }
    }
}

// Stand-in for the chart engine's mass index strategy: the sum over the period of the ratio of the 9-day and double 9-day exponential averages of the high-low range.
using System;
using System.Collections.Generic;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
    internal class MassIndexIndicatorStrategy : IndicatorCalculationStrategy
    {
        public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
        {
            return new List<string> { "HighColumn", "LowColumn" };
        }

        public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
        {
            int period = Math.Max(dataSource.Period, 1);
            const double alpha = 2.0 / 10.0;
            double ema1 = double.NaN;
            double ema2 = double.NaN;
            double[] ratio = new double[dataSource.Count];
            for (int i = 0; i < dataSource.Count; i++)
            {
                double range = dataSource.HighColumn[i] - dataSource.LowColumn[i];
                ema1 = double.IsNaN(ema1) ? range : ema1 + alpha * (range - ema1);
                ema2 = double.IsNaN(ema2) ? ema1 : ema2 + alpha * (ema1 - ema2);
                ratio[i] = ema2 != 0 ? ema1 / ema2 : double.NaN;
                double sum = 0;
                for (int j = Math.Max(0, i - period + 1); j <= i; j++)
                {
                    sum += ratio[j];
                }

                dataSource.IndicatorColumn[i] = sum;
            }

            return true;
        }
    }
}

// Stand-in for the chart engine's %K calculation strategy: the stochastic %K of the close within the period's high-low range.
using System;
using System.Collections.Generic;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
    internal class PercentKCalculationStrategy : StreamingIndicatorCalculationStrategy
    {
        public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
        {
            return new List<string> { "HighColumn", "LowColumn", "CloseColumn" };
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
            IList<double> high = dataSource.HighColumn;
            IList<double> low = dataSource.LowColumn;
            IList<double> close = dataSource.CloseColumn;
            for (int i = 0; i < dataSource.Count; i++)
            {
                double highest = double.MinValue;
                double lowest = double.MaxValue;
                for (int j = Math.Max(0, i - period + 1); j <= i; j++)
                {
                    if (!double.IsNaN(high[j]))
                    {
                        highest = Math.Max(highest, high[j]);
                    }

                    if (!double.IsNaN(low[j]))
                    {
                        lowest = Math.Min(lowest, low[j]);
                    }
                }

                double range = highest - lowest;
                yield return range > 0 ? (close[i] - lowest) / range * 100.0 : double.NaN;
            }
        }
    }
}

// Stand-in for the chart engine's AccumulationDistributionIndicatorStrategy: the accumulation/distribution line: the running sum of each period's close location value times its volume.
using System;
using System.Collections.Generic;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
    internal class AccumulationDistributionIndicatorStrategy : StreamingIndicatorCalculationStrategy
    {
        public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
        {
            return new List<string> { "HighColumn", "LowColumn", "CloseColumn", "VolumeColumn" };
        }

        public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
        {
            IList<double> indicatorColumn = dataSource.IndicatorColumn;
            int i = 0;
            foreach (double value in this.ProvideStream(dataSource, supportingCalculations))
            {
                if (i >= indicatorColumn.Count)
                {
                    break;
                }
                indicatorColumn[i] = value;
                i++;
            }
            return true;
        }

        public override IEnumerable<double> ProvideStream(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
        {
            IList<double> high = dataSource.HighColumn;
            IList<double> low = dataSource.LowColumn;
            IList<double> close = dataSource.CloseColumn;
            IList<double> volume = dataSource.VolumeColumn;
            if (high == null || low == null || close == null || volume == null)
            {
                yield break;
            }
            int count = Math.Min(Math.Min(high.Count, low.Count), Math.Min(close.Count, volume.Count));
            double total = 0.0;
            for (int i = 0; i < count; i++)
            {
                double range = high[i] - low[i];
                double closeLocationValue = range == 0.0 ? 0.0 : ((close[i] - low[i]) - (high[i] - close[i])) / range;
                total += closeLocationValue * volume[i];
                yield return total;
            }
        }
    }
}

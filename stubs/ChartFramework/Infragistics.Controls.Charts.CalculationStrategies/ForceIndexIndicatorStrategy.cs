// Stand-in for the chart engine's calculation of the force index: the exponential moving average, over Period items, of the close change times the volume.
using System.Collections.Generic;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{

    internal class ForceIndexIndicatorStrategy : IndicatorCalculationStrategy
    {
        public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
        {
            return new List<string> { "CloseColumn", "VolumeColumn" };
        }

        public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
        {
            IList<double> indicatorColumn = dataSource.IndicatorColumn;
            IList<double> close = dataSource.CloseColumn;
            IList<double> volume = dataSource.VolumeColumn;
            int count = dataSource.Count;
            int period = dataSource.Period > 0 ? dataSource.Period : 1;
            double alpha = 2.0 / (period + 1);
            double average = double.NaN;
            if (count > 0)
            {
                indicatorColumn[0] = 0;
            }
            for (int i = 1; i < count; i++)
            {
                double force = supportingCalculations.MakeSafe((close[i] - close[i - 1]) * volume[i]);
                average = double.IsNaN(average) ? force : average + alpha * (force - average);
                indicatorColumn[i] = average;
            }
            return true;
        }
    }
}

// Stand-in for the chart engine's UltimateOscillatorIndicatorStrategy: computes the ultimate oscillator from the high, low and close columns.
using System;
using System.Collections.Generic;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
    internal class UltimateOscillatorIndicatorStrategy :
        IndicatorCalculationStrategy
    {
        public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
        {
            return new List<string> { "HighColumn", "LowColumn", "CloseColumn" };
        }

        public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
        {
            IList<double> high = dataSource.HighColumn;
            IList<double> low = dataSource.LowColumn;
            IList<double> close = dataSource.CloseColumn;
            int count = dataSource.Count;

            // Buying pressure and true range of each item; the first item has no previous close.
            double[] pressure = new double[count];
            double[] range = new double[count];
            for (int i = 0; i < count; i++)
            {
                double previousClose = i > 0 ? close[i - 1] : close[i];
                double trueLow = Math.Min(low[i], previousClose);
                double trueHigh = Math.Max(high[i], previousClose);
                pressure[i] = close[i] - trueLow;
                range[i] = trueHigh - trueLow;
            }

            for (int i = 0; i < count; i++)
            {
                double average7 = Ratio(pressure, range, i, 7);
                double average14 = Ratio(pressure, range, i, 14);
                double average28 = Ratio(pressure, range, i, 28);
                dataSource.IndicatorColumn[i] = supportingCalculations.MakeSafe(100.0 * (4.0 * average7 + 2.0 * average14 + average28) / 7.0);
            }

            return true;
        }

        private static double Ratio(double[] pressure, double[] range, int index, int period)
        {
            double pressureSum = 0.0;
            double rangeSum = 0.0;
            for (int j = Math.Max(0, index - period + 1); j <= index; j++)
            {
                if (!double.IsNaN(pressure[j]) && !double.IsNaN(range[j]))
                {
                    pressureSum += pressure[j];
                    rangeSum += range[j];
                }
            }

            return rangeSum == 0.0 ? 0.0 : pressureSum / rangeSum;
        }
    }
}

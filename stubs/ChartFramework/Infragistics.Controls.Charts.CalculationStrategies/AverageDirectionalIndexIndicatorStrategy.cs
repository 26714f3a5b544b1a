// Stand-in for the chart engine's AverageDirectionalIndexIndicatorStrategy: the average directional index: a smoothed average of the directional movement index over the period.
using System;
using System.Collections.Generic;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
    internal class AverageDirectionalIndexIndicatorStrategy : IndicatorCalculationStrategy
    {
        public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
        {
            return new List<string> { "HighColumn", "LowColumn", "CloseColumn" };
        }

        // Wilder's method: true range and directional movements are smoothed over the period, the
        // directional indexes give DX, and ADX is the smoothed DX.
        public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
        {
            IList<double> high = dataSource.HighColumn;
            IList<double> low = dataSource.LowColumn;
            IList<double> close = dataSource.CloseColumn;
            IList<double> indicatorColumn = dataSource.IndicatorColumn;
            if (high == null || low == null || close == null || indicatorColumn == null)
            {
                return false;
            }
            int count = Math.Min(Math.Min(high.Count, low.Count), Math.Min(close.Count, indicatorColumn.Count));
            int period = Math.Max(1, dataSource.Period);
            double smoothedTrueRange = 0.0;
            double smoothedPlus = 0.0;
            double smoothedMinus = 0.0;
            double adx = double.NaN;
            for (int i = 0; i < count; i++)
            {
                if (i == 0)
                {
                    indicatorColumn[i] = double.NaN;
                    continue;
                }
                double trueRange = Math.Max(high[i] - low[i], Math.Max(Math.Abs(high[i] - close[i - 1]), Math.Abs(low[i] - close[i - 1])));
                double up = high[i] - high[i - 1];
                double down = low[i - 1] - low[i];
                double plus = up > down && up > 0.0 ? up : 0.0;
                double minus = down > up && down > 0.0 ? down : 0.0;
                smoothedTrueRange = smoothedTrueRange - smoothedTrueRange / period + trueRange;
                smoothedPlus = smoothedPlus - smoothedPlus / period + plus;
                smoothedMinus = smoothedMinus - smoothedMinus / period + minus;
                double plusIndex = smoothedTrueRange == 0.0 ? 0.0 : 100.0 * smoothedPlus / smoothedTrueRange;
                double minusIndex = smoothedTrueRange == 0.0 ? 0.0 : 100.0 * smoothedMinus / smoothedTrueRange;
                double sum = plusIndex + minusIndex;
                double dx = sum == 0.0 ? 0.0 : 100.0 * Math.Abs(plusIndex - minusIndex) / sum;
                adx = double.IsNaN(adx) ? dx : (adx * (period - 1) + dx) / period;
                indicatorColumn[i] = adx;
            }
            return true;
        }
    }
}

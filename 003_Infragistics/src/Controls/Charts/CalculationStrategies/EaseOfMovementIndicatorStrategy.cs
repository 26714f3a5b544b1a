using System.Collections.Generic;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
    /// <summary>
    /// Represents the ease of movement strategy.
    /// </summary>
    class EaseOfMovementIndicatorStrategy
        : IndicatorCalculationStrategy
    {
        /// <summary>
        /// Provides an array of column names on which this calculation strategy depends.
        /// </summary>
        /// <param name="dataSource">The calculation data source.</param>
        /// <param name="supportingCalculations">The supporting calculation functions.</param>
        /// <returns>
        /// An array of columns containing names of columns.
        /// </returns>
        public override IList<string> BasedOn(FinancialCalculationDataSource dataSource,
           FinancialCalculationSupportingCalculations supportingCalculations)
        {
            // These columns are read directly with no supporting calculation.
            return new List<string> { "HighColumn", "LowColumn", "VolumeColumn" };
        }


        /// <summary>
        /// Calculates the indicator results using the data from <paramref name="dataSource" />.
        /// </summary>
        /// <param name="dataSource">A <see cref="FinancialCalculationDataSource" /> that represents the data source
        /// for the indicator or statistic calculation.</param>
        /// <param name="supportingCalculations">The supporting calculation functions.</param>
        /// <returns>
        /// True or false depending on whether the calculation was successful.
        /// </returns>
        public override bool CalculateIndicator(FinancialCalculationDataSource dataSource,
           FinancialCalculationSupportingCalculations supportingCalculations)
        {
            var results = dataSource.IndicatorColumn;
            var high = dataSource.HighColumn;
            var low = dataSource.LowColumn;
            var volume = dataSource.VolumeColumn;

            var count = dataSource.Count;

            // Row 0 has no previous midpoint, so it is 0. The guard means an empty source writes
            // nothing.
            if (count > 0)
            {
                results[0] = 0;
            }
            for (int i = 1; i < count; i++)
            {
                // Example: high 12, low 10 give midpoint 11. A previous high 10, low 8 give 9, so
                // the move is 2.
                var m1 = (high[i] + low[i]) / 2;
                var m2 = (high[i - 1] + low[i - 1]) / 2;
                var num = m1 - m2;
                // Example: volume 20,000 / 10,000 = 2, and over a range of 2 that gives 1, so the
                // result is 2 / 1 = 2.
                var scaling = 10000d;
                // A flat bar (high equals low) or zero volume can make either quotient undefined,
                // so both are made safe.
                var den =
                   supportingCalculations.MakeSafe(volume[i] / scaling / (high[i] - low[i]));
                results[i] = supportingCalculations.MakeSafe(num / den);
            }

            return true;
        }
    }
}

using System.Collections.Generic;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
    /// <summary>
    /// Represents the market facilitation index calculation strategy.
    /// </summary>
    class MarketFacilitationIndexIndicatorStrategy
        : ItemwiseIndicatorCalculationStrategy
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
            // These columns are read directly at the current index only.
            return new List<string> { "HighColumn", "LowColumn", "VolumeColumn" };
        }


        /// <summary>
        /// Calculates the indicator results using the data from <paramref name="dataSource" />.
        /// </summary>
        /// <param name="dataSource">A <see cref="FinancialCalculationDataSource" /> that represents the data source
        /// for the indicator or statistic calculation.</param>
        /// <param name="supportingCalculations">The supporting calculation functions.</param>
        /// <param name="currentIndex">The index of the item currently being processed.</param>
        /// <returns>
        /// True or false depending on whether the calculation was successful.
        /// </returns>
        public override bool CalculateIndicatorItem(FinancialCalculationDataSource dataSource,
           FinancialCalculationSupportingCalculations supportingCalculations, int currentIndex)
        {
            // Each row depends only on its own high, low and volume. Example: high 12, low 10 and
            // volume 1,000 give 0.002. Zero volume divides by zero, hence MakeSafe.
            dataSource.IndicatorColumn[currentIndex] =
               supportingCalculations.MakeSafe((dataSource.HighColumn[currentIndex] - dataSource.LowColumn[currentIndex])
                      / dataSource.VolumeColumn[currentIndex]);

            return true;
        }
    }
}

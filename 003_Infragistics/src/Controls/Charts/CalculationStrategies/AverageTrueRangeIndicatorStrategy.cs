using System.Collections.Generic;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
    /// <summary>
    /// Represents the average true range indicator strategy.
    /// </summary>
    class AverageTrueRangeIndicatorStrategy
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
            var results = new List<string>();
            // Dependencies are the true range's columns plus whatever the EMA reads.
            results.AddRange(dataSource.TrueRange.BasedOn);
            results.AddRange(supportingCalculations.EMA.BasedOn);

            return results;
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
            int resultIndex = 0;
            // The indicator is the true range smoothed by an EMA over Period. Each value the EMA
            // yields is written in stream order starting at index 0. The indicator column must
            // have at least as many slots as the EMA yields.
            foreach (var trueRange in supportingCalculations.EMA.Strategy(dataSource.TrueRange, dataSource.Period))
            {
                dataSource.IndicatorColumn[resultIndex] = trueRange;
                ++resultIndex;
            }

            return true;
        }
    }
}

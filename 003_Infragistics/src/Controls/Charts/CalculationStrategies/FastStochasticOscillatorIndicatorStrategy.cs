using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
    /// <summary>
    /// Represents the fast stochastic oscillator indicator calculation.
    /// </summary>
    class FastStochasticOscillatorIndicatorStrategy : IndicatorCalculationStrategy
    {
        /// <summary>
        /// The %K stream is the whole indicator here. No smoothing is applied, unlike the full
        /// oscillator.
        /// </summary>
        internal StreamingIndicatorCalculationStrategy PercentKStrategy { get; set; }

        public FastStochasticOscillatorIndicatorStrategy()
        {
            // The internal setter can replace this default. BasedOn and the stream both follow the
            // replacement.
            PercentKStrategy = new PercentKCalculationStrategy();
        }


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
            // The dependencies are exactly those of the %K strategy.
            results.AddRange(PercentKStrategy.BasedOn(dataSource, supportingCalculations));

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
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "double", Justification = "Language Construct")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Programming Error can be repaired.")]
        public override bool CalculateIndicator(FinancialCalculationDataSource dataSource,
           FinancialCalculationSupportingCalculations supportingCalculations)
        {
            IEnumerable<double> pctKStream = PercentKStrategy.ProvideStream(dataSource, supportingCalculations);
            int currentIndex = 0;
            // Values are written from index 0 in stream order. The indicator column must have at
            // least as many slots as the stream yields.
            foreach (var value in pctKStream)
            {
                dataSource.IndicatorColumn[currentIndex] = value;
                ++currentIndex;
            }

            return true;
        }
    }
}

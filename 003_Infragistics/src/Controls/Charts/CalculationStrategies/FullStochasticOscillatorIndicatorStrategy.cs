using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
    /// <summary>
    /// Represents the full stochastic oscillator indicator calculation.
    /// </summary>
    class FullStochasticOscillatorIndicatorStrategy : IndicatorCalculationStrategy
    {
        /// <summary>
        /// This supplies the raw %K that is smoothed below. Dependencies and values both follow
        /// whatever strategy is assigned.
        /// </summary>
        internal StreamingIndicatorCalculationStrategy PercentKStrategy { get; set; }

        public FullStochasticOscillatorIndicatorStrategy()
        {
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
            // The EMA's columns are added because %K is smoothed before being written.
            results.AddRange(PercentKStrategy.BasedOn(dataSource, supportingCalculations));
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
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "double", Justification = "Language Construct")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Programming Error can be repaired.")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "5", Justification = "Well known library method.")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Well known library method.")]
        public override bool CalculateIndicator(FinancialCalculationDataSource dataSource,
           FinancialCalculationSupportingCalculations supportingCalculations)
        {
            IEnumerable<double> pctKStream = PercentKStrategy.ProvideStream(dataSource, supportingCalculations);
            // %K is smoothed with an EMA over ShortPeriod. This smoothing is the only difference
            // from the fast oscillator's raw %K output.
            IEnumerable<double> smoothedPctK = supportingCalculations.EMA.Strategy(pctKStream, dataSource.ShortPeriod);
            int currentIndex = 0;
            // Values are written from index 0 in stream order. The number written equals the EMA's
            // output length.
            foreach (var value in smoothedPctK)
            {
                dataSource.IndicatorColumn[currentIndex] = value;
                ++currentIndex;
            }

            return true;
        }
    }
}

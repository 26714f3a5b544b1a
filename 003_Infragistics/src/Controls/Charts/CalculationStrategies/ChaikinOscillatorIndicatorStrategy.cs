using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
    /// <summary>
    /// Represents the Chaikin Oscillator statistic calculation
    /// </summary>
    class ChaikinOscillatorIndicatorStrategy : IndicatorCalculationStrategy
    {
        /// <summary>
        /// This supplies both the dependency list and the stream that gets smoothed. Whatever
        /// strategy is assigned here drives both.
        /// </summary>
        internal StreamingIndicatorCalculationStrategy AccumulationDistributionStrategy { get; set; }

        public ChaikinOscillatorIndicatorStrategy()
        {
            AccumulationDistributionStrategy = new AccumulationDistributionIndicatorStrategy();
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
            // The columns come from the assigned accumulation/distribution strategy, so they
            // follow it if it is replaced.
            results.AddRange(AccumulationDistributionStrategy.BasedOn(dataSource, supportingCalculations));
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
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "Well known library method.")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Well known library method.")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Programming Error can be repaired.")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "double", Justification = "Language Construct")]
        public override bool CalculateIndicator(FinancialCalculationDataSource dataSource,
           FinancialCalculationSupportingCalculations supportingCalculations)
        {
            IList<double> results = dataSource.IndicatorColumn;
            // One stream object is handed to both EMAs, one over ShortPeriod and one over
            // LongPeriod.
            var adStream = AccumulationDistributionStrategy.ProvideStream(dataSource, supportingCalculations);
            IEnumerator<double> shortEMAValues = supportingCalculations.EMA.Strategy(adStream, dataSource.ShortPeriod).GetEnumerator();
            IEnumerator<double> longEMAValues = supportingCalculations.EMA.Strategy(adStream, dataSource.LongPeriod).GetEnumerator();

            int currentIndex = 0;
            // Both EMAs advance together. Writing stops at whichever ends first.
            while(shortEMAValues.MoveNext() && longEMAValues.MoveNext())
            {
                // Example: a short EMA of 5,000 and a long EMA of 4,200 give 800. A positive value
                // means recent accumulation outpaces the longer trend.
                double value = shortEMAValues.Current - longEMAValues.Current;
                results[currentIndex] = value;
                currentIndex++;
            }

            return true;
        }
    }
}

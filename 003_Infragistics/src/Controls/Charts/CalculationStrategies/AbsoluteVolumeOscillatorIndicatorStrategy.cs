using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
    /// <summary>
    /// Represents the absolute volume oscillator strategy.
    /// </summary>
    class AbsoluteVolumeOscillatorIndicatorStrategy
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
            // Names are appended as given with no de-duplication, so a column both averages use
            // appears twice.
            var results = new List<string>();
            results.AddRange(supportingCalculations.ShortVolumeOscillatorAverage.BasedOn);
            results.AddRange(supportingCalculations.LongVolumeOscillatorAverage.BasedOn);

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
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Programming Error can be repaired.")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "double", Justification = "Language Construct")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "Well known library method")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Well known library method")]
        public override bool CalculateIndicator(FinancialCalculationDataSource dataSource,
           FinancialCalculationSupportingCalculations supportingCalculations)
        {
            // The two averages are consumed in lockstep. Each result pairs the short and long
            // values at the same position.
            IEnumerator<double> shortVolumeOscillatorAverage = supportingCalculations.ShortVolumeOscillatorAverage.Strategy(dataSource).GetEnumerator();
            IEnumerator<double> longVolumeOscillatorAverage = supportingCalculations.LongVolumeOscillatorAverage.Strategy(dataSource).GetEnumerator();

            IList<double> results = dataSource.IndicatorColumn;
            int resultIndex = 0;

            // The loop stops at the shorter stream. Because && short-circuits, the long stream is
            // not advanced once the short one ends.
            while (shortVolumeOscillatorAverage.MoveNext() && longVolumeOscillatorAverage.MoveNext())
            {
                // Example: a short average of 1,200 and a long average of 1,000 give 200. The
                // result is positive while the short average is above the long one.
                double result = shortVolumeOscillatorAverage.Current - longVolumeOscillatorAverage.Current;
                results[resultIndex] = supportingCalculations.MakeSafe(result);
                ++resultIndex;
            }

            return true;
        }
    }
}

/*
 * Computes a Bollinger band width for each row of the indicator column. A simple moving average
 * and a standard deviation of the typical price are taken over the same Period, the deviation is
 * scaled by Multiplier to get the band offset, and the width is the distance between the bands
 * divided by the average. BasedOn joins the dependency lists of the typical column and both
 * supporting calculations.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
    /// <summary>
    /// Represents a calculation strategy for the bollinger band width indicator.
    /// </summary>
    class BollingerBandWidthIndicatorStrategy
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
            // Lists are concatenated in order with AddRange, so a name shared by several sources
            // appears more than once.
            var results = new List<string>();
            results.AddRange(dataSource.TypicalColumn.BasedOn);
            results.AddRange(supportingCalculations.SMA.BasedOn);
            results.AddRange(supportingCalculations.STDEV.BasedOn);

            return results;
        }


        /// <summary>
        /// Reads the two streams in lockstep and stops when either ends, so rows past the shorter
        /// stream are left untouched.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Well known library method.")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "4", Justification = "Well known library method.")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Programming Error can be repaired.")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "double", Justification = "Language Construct")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "More of a code sample anyways.")]
        public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
        {
            // Both streams use the same column and period, so their items line up row for row.
            IEnumerator<double> averages = supportingCalculations.SMA.Strategy(dataSource.TypicalColumn, dataSource.Period).GetEnumerator();
            IEnumerator<double> standardDeviations = supportingCalculations.STDEV.Strategy(dataSource.TypicalColumn, dataSource.Period).GetEnumerator();
            double multiplier = dataSource.Multiplier;
            IList<double> results = dataSource.IndicatorColumn;
            int resultIndex = 0;
            while (averages.MoveNext() && standardDeviations.MoveNext())
            {
                // Example: average 100, deviation 2, multiplier 2 gives bound 4, bands 104 and 96,
                // width 8 / 100 = 0.08; the width always equals 2 * bound / average.
                double bound = standardDeviations.Current * multiplier;
                double upperBand = averages.Current + bound;
                double lowerBand = averages.Current - bound;
                double average = averages.Current;

                // A zero average makes this quotient infinite or NaN, so it goes through MakeSafe
                // before it is stored.
                double row1 = supportingCalculations.MakeSafe((upperBand - lowerBand) / average);
                results[resultIndex] = row1;
                ++resultIndex;
            }
            // Returns true no matter how many rows were written.
            return true;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
    /// <summary>
    /// Represents the commodity channel index indicator.
    /// </summary>
    class CommodityChannelIndexIndicatorStrategy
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
            results.AddRange(dataSource.TypicalColumn.BasedOn);
            results.AddRange(supportingCalculations.SMA.BasedOn);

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
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "Well known library method.")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "Well known library method.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "More of a code sample anyways.")]
        public override bool CalculateIndicator(FinancialCalculationDataSource dataSource,
           FinancialCalculationSupportingCalculations supportingCalculations)
        {
            var period = dataSource.Period;
            var typicalColumn = dataSource.TypicalColumn;
            IList<double> indicatorColumn = dataSource.IndicatorColumn;

            IEnumerator<double> simpleMovingAverageIE = supportingCalculations.SMA.Strategy(typicalColumn, period).GetEnumerator();
            IEnumerator<double> typicalIE = typicalColumn.GetEnumerator();

            // This is a ring buffer of the last period typical prices. A period of zero makes the
            // modulo below throw DivideByZeroException on the first row. A negative period throws
            // when the array is created.
            var differences = new double[period];

            // Until period rows have been read, the unfilled slots count as zero in the mean
            // deviation.
            for (int i = 0; i < period; i++)
            {
                differences[i] = 0;
            }
            int currentModDiff = 0;
            while (typicalIE.MoveNext() && simpleMovingAverageIE.MoveNext())
            {
                // The oldest slot is overwritten. For example, with period 3, row 3 replaces slot
                // 0.
                differences[currentModDiff % period] = typicalIE.Current;
                double meanDeviation = 0;
                // Every buffered value is measured against the current SMA, not against the
                // average of its own row.
                for (int i = 0; i < period; i++)
                {
                    meanDeviation += Math.Abs(simpleMovingAverageIE.Current - differences[i]);
                }
                meanDeviation /= period;

                // 0.015 is the standard CCI scaling constant. Example: typical 105, SMA 100 and
                // mean deviation 2 give 5 / 0.03 ≈ 166.7. Flat prices give a zero deviation and
                // divide by zero, hence MakeSafe.
                indicatorColumn[currentModDiff] = supportingCalculations.MakeSafe((typicalIE.Current - simpleMovingAverageIE.Current) / (0.015 * meanDeviation));
                // currentModDiff is both the output row and the source of the ring position.
                ++currentModDiff;
            }

            return true;
        }
    }
}

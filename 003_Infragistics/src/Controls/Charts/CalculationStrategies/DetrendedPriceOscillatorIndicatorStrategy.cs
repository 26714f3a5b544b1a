using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Infragistics.Portable.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
    /// <summary>
    /// Represents the detrended price oscillator statistic calculation.
    /// </summary>
    class DetrendedPriceOscillatorIndicatorStrategy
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
            // Close is named literally because it is read directly, not through a supporting
            // calculation.
            var results = new List<string>(new[] { "CloseColumn", });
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
        public override bool CalculateIndicator(FinancialCalculationDataSource dataSource,
           FinancialCalculationSupportingCalculations supportingCalculations)
        {
            var period = dataSource.Period;
            var closeColumn = dataSource.CloseColumn;
            IList<double> indicatorColumn = dataSource.IndicatorColumn; ;
            IEnumerator<double> smaClose = supportingCalculations.SMA.Strategy(closeColumn, period).GetEnumerator();

            // Integer division sets the shift: a period of 20 gives 11 and a period of 5 gives 3.
            var shiftN = period / 2 + 1;
            // This ring buffer holds the last shiftN SMA values, so each close is compared with
            // the SMA stored shiftN rows earlier.
            var shiftClose = new double[shiftN];

            for (var i = 0; i < shiftN; i++)
            {
                shiftClose[i] = 0;
            }
            // Warm-up sets rows 0..shiftN-1 to zero and fills the buffer.
            // Min keeps short columns in range.
            for (var i = 0; i < System.Math.Min(shiftN, indicatorColumn.Count); i++)
            {
                var sIndex = i % shiftN;
                indicatorColumn[i] = 0;
                // From row 0 on, exactly one SMA value is consumed per row.
                smaClose.MoveNext();
                shiftClose[sIndex] = smaClose.Current;

            }

            // At row i, slot i % shiftN still holds the SMA stored at row i − shiftN. With shiftN
            // 11, row 12 uses the value stored at row 1.
            for (var i = shiftN; i < indicatorColumn.Count; i++)
            {
                var sInIndex = i % shiftN;
                // The slot must be read before line 415 overwrites it. Swapping the two would
                // subtract the current SMA instead of the shifted one.
                indicatorColumn[i] = closeColumn[i] - shiftClose[sInIndex];
                smaClose.MoveNext();
                shiftClose[sInIndex] = smaClose.Current;
            }

            return true;
        }
    }
}

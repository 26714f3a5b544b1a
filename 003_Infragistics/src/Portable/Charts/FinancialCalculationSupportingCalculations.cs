using System;

namespace Infragistics.Portable.Charts
{
    /// <summary>
    /// Groups the helper calculations and delegates that financial indicator calculations draw on.
    /// </summary>
    [Infragistics.Portable.Runtime.JAVAWidgetAttribute]
    [Infragistics.Portable.Runtime.DartWidgetAttribute]
    [Infragistics.Portable.Runtime.SwiftWidgetAttribute]
	[Infragistics.Portable.Runtime.TSWidgetAttribute]
    public class FinancialCalculationSupportingCalculations
    {
        /// <summary>
        /// Gets or sets the EMA Supporting Calculation.
        /// </summary>
        public ColumnSupportingCalculation EMA { get; set; }
        /// <summary>
        /// Gets or sets the SMA Supporting Calculation.
        /// </summary>
        public ColumnSupportingCalculation SMA { get; set; }
        /// <summary>
        /// Gets or sets the Standard Deviation Supporting Calculation.
        /// </summary>
        public ColumnSupportingCalculation STDEV { get; set; }
        /// <summary>
        /// Gets or sets the Moving Sums Supporting Calculation.
        /// </summary>
        public ColumnSupportingCalculation MovingSum { get; set; }
        /// <summary>
        /// Gets or sets the Volume Oscillator's Short Average Supporting Calculation.
        /// </summary>
        public DataSourceSupportingCalculation ShortVolumeOscillatorAverage { get; set; }
        /// <summary>
        /// Gets or sets the Volume Oscillator's Long Average Supporting Calculation.
        /// </summary>
        public DataSourceSupportingCalculation LongVolumeOscillatorAverage { get; set; }
        /// <summary>
        /// Gets or sets the Price Oscillator's Short Average Supporting Calculation.
        /// </summary>
        public DataSourceSupportingCalculation ShortPriceOscillatorAverage { get; set; }
        /// <summary>
        /// Gets or sets the Price Oscillator's Long Average Supporting Calculation.
        /// </summary>
        public DataSourceSupportingCalculation LongPriceOscillatorAverage { get; set; }

		/// <summary>
		/// Takes a value accessor, a start index and a count, and produces those values as a
		/// sequence.
		/// </summary>
		[Infragistics.Portable.Runtime.TSSuppressWidgetMemberAttribute]
		[Infragistics.Portable.Runtime.JAVASuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.DartSuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.SwiftSuppressWidgetMemberAttribute]
        public Func<Func<int, double>, int, int, System.Collections.Generic.IEnumerable<double>> ToEnumerableRange { get; set; }
        /// <summary>
        /// Takes a value accessor and a count, and produces the values from the first index as a
        /// sequence.
        /// </summary>
        [Infragistics.Portable.Runtime.TSSuppressWidgetMemberAttribute]
		[Infragistics.Portable.Runtime.JAVASuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.DartSuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.SwiftSuppressWidgetMemberAttribute]
        public Func<Func<int, double>, int, System.Collections.Generic.IEnumerable<double>> ToEnumerable { get; set; }


        /// <summary>
        /// Maps a raw double to a value the calculations can use; the rule it applies comes from
        /// whoever assigns it.
        /// </summary>
        [Infragistics.Portable.Runtime.JAVASuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.DartSuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.SwiftSuppressWidgetMemberAttribute]
        public Func<double, double> MakeSafe
        {
            get;
            set;
        }
    }
}

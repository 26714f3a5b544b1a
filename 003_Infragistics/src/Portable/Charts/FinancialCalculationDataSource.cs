/*
 * Carries the inputs of one financial calculation as plain settable properties: raw price and
 * volume columns, derived columns, period lengths, an index range to compute over, a multiplier
 * and optional value bounds. It has no logic of its own, so nothing is computed or checked when a
 * property is set, and whoever fills it must set every member a calculation reads. Unset members
 * keep the type defaults: null for columns, zero for numbers and false for the flag.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Charts
{
    [Infragistics.Portable.Runtime.JAVAWidgetAttribute]
    [Infragistics.Portable.Runtime.DartWidgetAttribute]
    [Infragistics.Portable.Runtime.SwiftWidgetAttribute]
	[Infragistics.Portable.Runtime.TSWidgetAttribute]
    public class FinancialCalculationDataSource
    {
		/// <summary>
		/// Raw input columns are indexable lists of doubles read by position. Nothing here checks
		/// that they share one length or agree with Count.
		/// </summary>
		[Infragistics.Portable.Runtime.DontObfuscateAttribute]
        [Infragistics.Portable.Runtime.TSSuppressWidgetMemberAttribute]
		[Infragistics.Portable.Runtime.JAVASuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.DartSuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.SwiftSuppressWidgetMemberAttribute]
        public IList<double> OpenColumn { set; get; }
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        [Infragistics.Portable.Runtime.TSSuppressWidgetMemberAttribute]
		[Infragistics.Portable.Runtime.JAVASuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.DartSuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.SwiftSuppressWidgetMemberAttribute]
        public IList<double> CloseColumn { set; get; }
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        [Infragistics.Portable.Runtime.TSSuppressWidgetMemberAttribute]
		[Infragistics.Portable.Runtime.JAVASuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.DartSuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.SwiftSuppressWidgetMemberAttribute]
        public IList<double> HighColumn { set; get; }
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        [Infragistics.Portable.Runtime.TSSuppressWidgetMemberAttribute]
		[Infragistics.Portable.Runtime.JAVASuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.DartSuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.SwiftSuppressWidgetMemberAttribute]
        public IList<double> LowColumn { set; get; }
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        [Infragistics.Portable.Runtime.TSSuppressWidgetMemberAttribute]
		[Infragistics.Portable.Runtime.JAVASuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.DartSuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.SwiftSuppressWidgetMemberAttribute]
        public IList<double> VolumeColumn { set; get; }
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        [Infragistics.Portable.Runtime.TSSuppressWidgetMemberAttribute]
		[Infragistics.Portable.Runtime.JAVASuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.DartSuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.SwiftSuppressWidgetMemberAttribute]
        public IList<double> IndicatorColumn { set; get; }
        /// <summary>
        /// Derived columns are CalculatedColumn sequences. Each enumeration asks the wrapped
        /// provider again, so a lazy provider recomputes its values every time, and BasedOn lists
        /// the names of the columns it depends on.
        /// </summary>
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        public CalculatedColumn TypicalColumn { set; get; }
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        public CalculatedColumn TrueRange { set; get; }
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        public CalculatedColumn TrueLow { set; get; }
        /// <summary>
        /// Period, ShortPeriod and LongPeriod are free integers. This class does not check that
        /// they are positive or that ShortPeriod is smaller than LongPeriod.
        /// </summary>
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        public int Period { get; set; }
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        public int ShortPeriod { get; set; }
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        public int LongPeriod { get; set; }
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        public int Count { get; set; }
        /// <summary>
        /// CalculateFrom and CalculateCount select a sub-range, but nothing keeps CalculateFrom +
        /// CalculateCount within Count. For example, Count 12 with CalculateFrom 5 and
        /// CalculateCount 10 is accepted here.
        /// </summary>
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        public int CalculateFrom { get; set; }
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        public int CalculateCount { get; set; }
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        public double Multiplier { get; set; }
        /// <summary>
        /// The bounds sit beside the SpecifiesRange flag. Since that flag defaults to false, both
        /// bounds start as an unflagged pair of zeros.
        /// </summary>
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        public double MinimumValue { get; set; }
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        public double MaximumValue { get; set; }
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        public bool SpecifiesRange { get; set; }
    }
}

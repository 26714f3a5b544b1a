using System.Collections.Generic;

namespace Infragistics.Portable.Charts
{
    /// <summary>
    /// A supporting calculation whose strategy works on column values.
    /// </summary>
    [Infragistics.Portable.Runtime.JAVAWidgetAttribute]
    [Infragistics.Portable.Runtime.DartWidgetAttribute]
    [Infragistics.Portable.Runtime.SwiftWidgetAttribute]
	[Infragistics.Portable.Runtime.TSWidgetAttribute]
    public class ColumnSupportingCalculation : SupportingCalculation<SupportingCalculationStrategy>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Infragistics.Portable.Charts.ColumnSupportingCalculation"/> class.
        /// </summary>
        /// <param name="strategy">The strategy.</param>
        public ColumnSupportingCalculation(SupportingCalculationStrategy strategy)
            : base(strategy)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Infragistics.Portable.Charts.ColumnSupportingCalculation"/> class.
        /// </summary>
        /// <param name="strategy">The strategy.</param>
        /// <param name="basedOn">The based on.</param>
        public ColumnSupportingCalculation(SupportingCalculationStrategy strategy, IList<string> basedOn)
            : base(strategy, basedOn)
        {
        }
    }
}
namespace Infragistics.Portable.Charts
{
    /// <summary>
    /// A supporting calculation whose strategy provides column values taken from the data source.
    /// </summary>
    [Infragistics.Portable.Runtime.JAVAWidgetAttribute]
    [Infragistics.Portable.Runtime.DartWidgetAttribute]
    [Infragistics.Portable.Runtime.SwiftWidgetAttribute]
	[Infragistics.Portable.Runtime.TSWidgetAttribute]
    public class DataSourceSupportingCalculation : SupportingCalculation<ProvideColumnValuesStrategy>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Infragistics.Portable.Charts.DataSourceSupportingCalculation"/> class.
        /// </summary>
        /// <param name="strategy">The strategy.</param>
        public DataSourceSupportingCalculation(ProvideColumnValuesStrategy strategy)
            : base(strategy)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Infragistics.Portable.Charts.DataSourceSupportingCalculation"/> class.
        /// </summary>
        /// <param name="strategy">The strategy.</param>
        /// <param name="basedOn">The based on.</param>
        public DataSourceSupportingCalculation(ProvideColumnValuesStrategy strategy, IList<string> basedOn)
            : base(strategy, basedOn)
        {
        }
    }
}
namespace Infragistics.Portable.Charts
{
    /// <summary>
    /// A sequence of computed doubles paired with the names of the columns it is derived from.
    /// </summary>
    [Infragistics.Portable.Runtime.JAVAWidgetAttribute]
    [Infragistics.Portable.Runtime.DartWidgetAttribute]
    [Infragistics.Portable.Runtime.SwiftWidgetAttribute]
	[Infragistics.Portable.Runtime.TSWidgetAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class CalculatedColumn : IEnumerable<double>
    {
        /// <summary>
        /// The provider is enumerated again on every GetEnumerator call, so a lazy provider
        /// recomputes its values each time.
        /// </summary>
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        IEnumerable<double> _valuesProvider;
        List<string> _basedOn;

        /// <summary>
        /// Initializes a new instance of the <see cref="Infragistics.Portable.Charts.CalculatedColumn"/> class.
        /// </summary>
        /// <param name="valuesProvider">The values provider.</param>
        /// <param name="basedOn">The based on.</param>
        public CalculatedColumn(IEnumerable<double> valuesProvider, params string[] basedOn)
        {
            this._valuesProvider = valuesProvider;
            // Copies the names so that later changes to the caller's array do not reach this
            // column; a null array throws here.
            this._basedOn = new List<string>(basedOn);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Infragistics.Portable.Charts.CalculatedColumn"/> class.
        /// </summary>
        /// <param name="valuesProvider">The values provider.</param>
        /// <param name="basedOn">The based on.</param>
        public CalculatedColumn(IEnumerable<double> valuesProvider, IList<string> basedOn)
        {
            this._valuesProvider = valuesProvider;
            // Copies the names so that later changes to the caller's list do not reach this
            // column; a null list throws here.
            this._basedOn = new List<string>(basedOn);
        }

		/// <summary>
		/// Returns the internal list itself, so callers that change it change this column's
		/// dependencies.
		/// </summary>
		[Infragistics.Portable.Runtime.TSSuppressWidgetMemberAttribute]
		[Infragistics.Portable.Runtime.JAVASuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.DartSuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.SwiftSuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        public IList<string> BasedOn
        {
            get
            {
                return this._basedOn;
            }
        }

		[Infragistics.Portable.Runtime.TSSuppressWidgetMemberAttribute]
		[Infragistics.Portable.Runtime.JAVASuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.DartSuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.SwiftSuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        public IEnumerator<double> GetEnumerator()
        {
            return this._valuesProvider.GetEnumerator();
        }
        [Infragistics.Portable.Runtime.JSEmitIgnoreAttribute]
        [Infragistics.Portable.Runtime.TSSuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.JAVASuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.DartSuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.SwiftSuppressWidgetMemberAttribute]
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this._valuesProvider.GetEnumerator();
        }
    }
}
namespace Infragistics.Portable.Charts
{
    /// <summary>
    /// Pairs a calculation strategy with the names of the columns it depends on.
    /// </summary>
    public class SupportingCalculation<TCalculationStrategy>
    {
        private TCalculationStrategy _strategy;

        /// <summary>
        /// References to columns the are used in this calculation.
        /// </summary>
        private List<string> _basedOn;

        /// <summary>
        /// Initializes a new instance of the <see cref="Infragistics.Portable.Charts.SupportingCalculation&lt;TCalculationStrategy&gt;"/> class.
        /// </summary>
        /// <param name="strategy">The strategy.</param>
        public SupportingCalculation(TCalculationStrategy strategy)
        {
            this._strategy = strategy;
            // Starts with an empty dependency list rather than null, so BasedOn can always be
            // enumerated.
            this._basedOn = new List<string>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Infragistics.Portable.Charts.SupportingCalculation&lt;TCalculationStrategy&gt;"/> class.
        /// </summary>
        /// <param name="strategy">The strategy.</param>
        /// <param name="basedOn">The based on.</param>
        public SupportingCalculation(TCalculationStrategy strategy, IList<string> basedOn)
        {
            this._strategy = strategy;
            // Copies the caller's list; a null list throws here.
            this._basedOn = new List<string>(basedOn);
        }

		public TCalculationStrategy Strategy
        {
            get
            {
                return this._strategy;
            }
        }

        /// <summary>
        /// Returns the internal list itself, so changes made through it persist.
        /// </summary>
        public IList<string> BasedOn
        {
            get
            {
                return this._basedOn;
            }
        }
    }
}

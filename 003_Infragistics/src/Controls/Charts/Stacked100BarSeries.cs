/*
 * Defines a bar series that stacks values as percentages: it reports itself percent-based and adds
 * a shared 100-percent pass after the stacked-bar data preparation. CreateView builds the matching
 * view, OnViewCreated stores it typed, and GetSeriesView hands that stored view back. When no
 * Resolution is set, it falls back to the column default resolution.
 */
using Infragistics.Win.DataVisualization;

namespace Infragistics.Controls.Charts
{
    internal class Stacked100BarSeries : StackedBarSeries, IStacked100Series
    {
        #region CreateExternalObject
        /// <summary>
        /// Pairs this internal series with the external Stacked100BarSeries wrapper, passing itself
        /// in.
        /// </summary>
        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.Stacked100BarSeries(this);
        }
        #endregion

        #region IsPercentBased
        /// <summary>
        /// Gets whether this series is PercentBased
        /// </summary>
        public override bool IsPercentBased
        {
            get { return true; }
        }
        #endregion

        #region ResolveActualResolution
        /// <summary>
        /// Resolves the actual resolution to use for Stacked100Columns.
        /// Default it to the ColumnSeries_Resolution.
        /// </summary>
        protected override double ResolveActualResolution()
        {
            // NaN means no Resolution was set. For example, a Resolution of 2 goes to the base
            // logic, while NaN yields Defaults.ColumnSeries_Resolution.
            if (!double.IsNaN(this.Resolution))
                return base.ResolveActualResolution();

            return Defaults.ColumnSeries_Resolution;
        }
        #endregion

        #region Constructor
        public Stacked100BarSeries() : base()
        {
            // Style lookup keys on this concrete type instead of the stacked-bar base type.
            this.DefaultStyleKey = typeof(Stacked100BarSeries);
        }
        #endregion

        #region OnApplyTemplate
        [Infragistics.Portable.Runtime.JAVASuppressWidgetMember]
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            this.RenderSeries(false);
        }
        #endregion

        #region CreateView
        protected override SeriesView CreateView()
        {
            return new Stacked100BarSeriesView(this);
        }
        #endregion

        #region Stacked100BarView
        [Infragistics.Portable.Runtime.TSSuppressSynthesizedInitializer]
        internal Stacked100BarSeriesView Stacked100BarView
        {
            get;
            set;
        }
        #endregion

        #region OnViewCreated
        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);

            // The cast holds for views made by CreateView; any other view type would throw
            // InvalidCastException.
            this.Stacked100BarView = (Stacked100BarSeriesView)view;
        }
        #endregion

        #region GetSeriesView
        internal override CategorySeriesView GetSeriesView()
        {
            // Returns null until OnViewCreated has stored a view.
            return this.Stacked100BarView;
        }
        #endregion

        #region PrepareData  
        protected override void PrepareData()
        {
            base.PrepareData();
            // Runs after the base stacked preparation, so the percentage pass works on data the
            // base has already prepared.
            Stacked100DataPreparer.PrepareData(this);
        }
        #endregion

    }
}

/*
 * Defines a spline series whose stacked values are handled as percentages: it reports itself
 * percent-based and adds a shared 100-percent pass after the stacked-spline data preparation.
 * CreateView makes the matching view, and OnViewCreated keeps it in a typed property once the base
 * has processed it.
 */
using Infragistics.Win.DataVisualization;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a series that is rendered using splines and whose data points are stacked percentwise, not cumulative while the plot area itself is width-normalized.
    /// </summary>
    internal class Stacked100SplineSeries : StackedSplineSeries, IStacked100Series
    {
        #region CreateExternalObject
        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            // Creates the external Stacked100SplineSeries wrapper for this internal series.
            return new Infragistics.Win.DataVisualization.Stacked100SplineSeries(this);
        }
        #endregion

        #region CreateView
        protected override SeriesView CreateView()
        {
            return new Stacked100SplineSeriesView(this);
        }
        #endregion

        #region Stacked100SplineView
        [Infragistics.Portable.Runtime.TSSuppressSynthesizedInitializer]
        internal Stacked100SplineSeriesView Stacked100SplineView
        {
            get;
            set;
        }
        #endregion

        #region OnViewCreated
        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);

            // Holds for the view CreateView produced; any other view type would make this cast
            // throw.
            this.Stacked100SplineView = (Stacked100SplineSeriesView)view;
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

        #region Constructor
        public Stacked100SplineSeries()
            : base()
        {
            // Style lookup uses this type's key rather than the stacked-spline base type's key.
            this.DefaultStyleKey = typeof(Stacked100SplineSeries);
        }
        #endregion

        #region OnApplyTemplate
        [Infragistics.Portable.Runtime.JAVASuppressWidgetMember]
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Renders the series once base template setup has finished.
            this.RenderSeries(false);
        }
        #endregion

        #region PrepareData  
        protected override void PrepareData()
        {
            base.PrepareData();
            // Placed after base preparation, so the shared percentage pass operates on the stacked
            // data already prepared.
            Stacked100DataPreparer.PrepareData(this);
        }
        #endregion

    }
}

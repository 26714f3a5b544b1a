/*
 * Defines a line series that stacks values as percentages: it reports itself percent-based and
 * follows the stacked-line data preparation with a shared 100-percent preparation pass. CreateView
 * builds the matching view, and OnViewCreated keeps it in a typed property for later use.
 */
using Infragistics.Win.DataVisualization;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a series that is rendered using lines and whose data points are stacked percentwise, not cumulative while the plot area itself is width-normalized.
    /// </summary>
    internal class Stacked100LineSeries : StackedLineSeries, IStacked100Series
    {

        #region CreateExternalObject
        /// <summary>
        /// Creates the external Stacked100LineSeries wrapper around this internal series.
        /// </summary>
        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.Stacked100LineSeries(this);
        }
        #endregion

        #region CreateView
        protected override SeriesView CreateView()
        {
            return new Stacked100LineSeriesView(this);
        }
        #endregion

        #region Stacked100LineView
        [Infragistics.Portable.Runtime.TSSuppressSynthesizedInitializer]
        internal Stacked100LineSeriesView Stacked100LineView
        {
            get;
            set;
        }
        #endregion

        #region OnViewCreated
        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);

            // Stores the view typed; the cast holds for the view CreateView returns and throws for
            // any other type.
            this.Stacked100LineView = (Stacked100LineSeriesView)view;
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
        public Stacked100LineSeries()
            : base()
        {
            // Makes style lookup use this type's key rather than the stacked-line base key.
            this.DefaultStyleKey = typeof(Stacked100LineSeries);
        }
        #endregion

        #region OnApplyTemplate
        [Infragistics.Portable.Runtime.JAVASuppressWidgetMember]
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Renders once the template is applied, after base template setup has run.
            this.RenderSeries(false);
        }
        #endregion

        #region PrepareData  
        protected override void PrepareData()
        {
            base.PrepareData();
            // Called after base preparation, so it operates on the stacked data already prepared.
            Stacked100DataPreparer.PrepareData(this);
        }
        #endregion

    }
}

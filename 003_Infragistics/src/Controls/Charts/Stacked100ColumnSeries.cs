using Infragistics.Win.DataVisualization;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a series that is rendered using columns and whose data points are stacked percentwise, not cumulative while the plot area itself is width-normalized.
    /// </summary>
    internal class Stacked100ColumnSeries : StackedColumnSeries, IStacked100Series
    {

        #region CreateExternalObject
        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.Stacked100ColumnSeries(this);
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
            // NaN means no Resolution was set. An explicit value goes through the base resolution
            // logic, and an unset one falls back to the column default.
            if (!double.IsNaN(this.Resolution))
                return base.ResolveActualResolution();

            return Defaults.ColumnSeries_Resolution;
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of a <see cref="Stacked100ColumnSeries" />.
        /// </summary>
        public Stacked100ColumnSeries()
            : base()
        {
            this.DefaultStyleKey = typeof(Stacked100ColumnSeries);
        }
        #endregion

        #region OnApplyTemplate
        /// <summary>
        /// When overridden in a derived class, is invoked whenever application 
        /// code or internal processes (such as a rebuilding layout pass) call 
        /// <see cref="M:System.Windows.Controls.Control.ApplyTemplate" />. In simplest
        /// terms, this means the method is called just before a UI element 
        /// displays in an application.
        /// </summary>
        [Infragistics.Portable.Runtime.JAVASuppressWidgetMember]
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Rendering waits until the base has applied the template, so drawing uses the newly
            // applied visuals.
            this.RenderSeries(false);
        }
        #endregion

        #region CreateView
        protected override SeriesView CreateView()
        {
            // OnViewCreated relies on this concrete type for its cast.
            return new Stacked100ColumnSeriesView(this);
        }
        #endregion

        #region Stacked100ColumnView
        [Infragistics.Portable.Runtime.TSSuppressSynthesizedInitializer]
        internal Stacked100ColumnSeriesView Stacked100ColumnView
        {
            get;
            set;
        }
        #endregion

        #region OnViewCreated
        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);

            // The cast throws if a different view type arrives. CreateView always supplies a
            // Stacked100ColumnSeriesView.
            this.Stacked100ColumnView = (Stacked100ColumnSeriesView)view;
        }
        #endregion

        #region GetSeriesView
        internal override CategorySeriesView GetSeriesView()
        {
            // Null until OnViewCreated has run.
            return this.Stacked100ColumnView;
        }
        #endregion


        #region PrepareData  
        protected override void PrepareData()
        {
            base.PrepareData();
            // Order matters. The base stacking preparation runs first, and the percent pass then
            // works on the values it produced.
            Stacked100DataPreparer.PrepareData(this);
        }
        #endregion

    }
}

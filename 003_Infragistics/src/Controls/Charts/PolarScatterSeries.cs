using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents the PolarScatterSeries
    /// </summary>
    internal sealed class PolarScatterSeries : PolarBase
    {
        /// <summary>
        /// Creates the external series object for this series.
        /// </summary>
        /// <returns></returns>
        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            // The wrapper is given this instance, so it wraps this series rather than copying it.
            return new Infragistics.Win.DataVisualization.PolarScatterSeries(this);
        }

        /// <summary>
        /// Gets a value indicating whether this instance is markered.
        /// </summary>
        [WFWidgetDesignTimeHidden]
        public override bool HasOnlyMarkers
        {
            get 
            {
                // Fixed at true for every instance; this series has no setting that turns it into
                // a line series.
                return true;
            }
        }

        /// <summary>
        /// Create a view for PolarScatterSeries specifically
        /// </summary>
        /// <returns></returns>
        protected override SeriesView CreateView()
        {
            // The "as" cast cannot yield null here, because this is always a PolarScatterSeries.
            return new PolarScatterSeriesView(this as PolarScatterSeries);
        }

        /// <summary>
        /// Invoked after the view has been created for this series
        /// </summary>
        /// <param name="view"></param>
        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);

            // The base handler runs first. This cast throws if the view is of any other type, so
            // it relies on CreateView returning a PolarScatterSeriesView.
            PolarScatterView = (PolarScatterSeriesView)view;
        }

        [TSSuppressSynthesizedInitializer]
        internal PolarScatterSeriesView PolarScatterView { get; set; }

        /// <summary>
        /// Resolves the default marker fill opacity.
        /// </summary>
        /// <returns></returns>
        protected override double ResolveDefaultMarkerFillOpacity() { return 0.7d; }

        ///<summary>
        ///This will return the MarkerFillMode enum value to use during rendering
        ///</summary>
        protected internal override MarkerFillMode ResolveMarkerFillMode()
        {
            // Automatic maps to MatchMarkerOutline here instead of going to the base resolution.
            // Any explicitly chosen mode goes to the base unchanged.
            if (MarkerFillMode == MarkerFillMode.Auto)
                return MarkerFillMode.MatchMarkerOutline;
            else
                return base.ResolveMarkerFillMode();
        }

        /// <summary>
        /// Initializes a new instance of the PolarScatterSeries class.
        /// </summary>
        public PolarScatterSeries()
        {
            DefaultStyleKey = typeof(PolarScatterSeries);
        }
    }
}

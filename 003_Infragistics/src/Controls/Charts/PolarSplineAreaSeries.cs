using System;
using System.Linq;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Win.DataVisualization;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents the PolarSplineAreaSeries
    /// </summary>
    internal sealed class PolarSplineAreaSeries : PolarLineSeriesBase
    {
        #region StiffnessProperty

        internal const string StiffnessPropertyName = "Stiffness";

        /// <summary>
        /// Identifies the Stiffness dependency property.
        /// </summary>
        public static readonly DependencyProperty StiffnessProperty = DependencyProperty.Register(
            StiffnessPropertyName, typeof(double), typeof(PolarSplineAreaSeries), new PropertyMetadata(0.5d, 
                (DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
                {
                    ((PolarSplineAreaSeries)sender).RaisePropertyChanged(StiffnessPropertyName, e.OldValue, e.NewValue);
                }
        ));

        /// <summary>
        /// Gets or sets the Stiffness Property is for Spline Charts, A higher Stiffness Value (for example, 0.75) gives the curve a greater stiffness and it is closer to the original drawing point.
        /// </summary>
        [WidgetDefaultNumber(0.5d)]
        [WFWidgetCategory("Behavior")]
        public double Stiffness
        {
            get { return (double)GetValue(StiffnessProperty); }
            set { SetValue(StiffnessProperty, value); }
        }

        #endregion // StiffnessProperty

        /// <summary>
        /// Creates the external series object for this series.
        /// </summary>
        /// <returns></returns>
        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.PolarSplineAreaSeries(this);
        }

        /// <summary>
        /// Gets a value indicating whether this instance is area.
        /// </summary>
        public override bool IsArea { get { return true; } }

        /// <summary>
        /// Gets a value indicating whether this instance is spline.
        /// </summary>
        public override bool IsSpline { get { return true; } }

        /// <summary>
        /// Create a view for PolarSplineAreaSeries specifically
        /// </summary>
        /// <returns></returns>
        protected override SeriesView CreateView()
        {
            return new PolarSplineAreaSeriesView(this as PolarSplineAreaSeries);
        }

        /// <summary>
        /// Invoked after the view has been created for this series
        /// </summary>
        /// <param name="view"></param>
        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);

            PolarSplineAreaView = (PolarSplineAreaSeriesView)view;
        }

        [TSSuppressSynthesizedInitializer]
        internal PolarSplineAreaSeriesView PolarSplineAreaView { get; set; }

        /// <summary>
        /// Initializes a new instance of the PolarSplineAreaSeries class.
        /// </summary>
        public PolarSplineAreaSeries()
        {
            DefaultStyleKey = typeof(PolarSplineAreaSeries);
        }

        /// <summary>
        /// Clears the points.
        /// </summary>
        /// <param name="view">The view.</param>
        protected override void ClearPoints(SeriesView view)
        {
            // This throws unless the view is the PolarSplineAreaSeriesView created by CreateView.
            PolarSplineAreaSeriesView view2 = (PolarSplineAreaSeriesView)view;

            view2.ClearPolarSplineArea();
        }

        internal override void RenderPoints(PolarFrame frame, PolarBaseView view)
        {
            // The old area is cleared before the empty check, so a frame with no points leaves
            // nothing stale on screen.
            ClearPoints(view);

            // With zero points the method returns early, and no style override or shape appearance
            // is applied for that frame.
            if (frame.Points.Count < 1)
                return;

            PolarSplineAreaSeriesView view2 = (PolarSplineAreaSeriesView)view;

            // Stiffness is read at render time, so a changed value only shows after the series
            // renders again.
            view2.RenderPolarSplineArea(frame.Points, this.Stiffness);

            //setup external render settings to think about any external overrides / Y value 
            RenderManager.InitPolarRenderSettings(this, ShouldOverridePolarStyle(), GetPolarItems);
            // InitPolarRenderSettings must run before this check, because OverrideArgs is read
            // right after it.
            bool doStyleOverride = false;
            if (RenderManager.OverrideArgs != null)
                doStyleOverride = true;

            if (doStyleOverride)
                PerformPolarStyleOverride(-1  /*-1 is signal to render brush once for this series*/ , AngleColumn.Count, view.IsThumbnailView);

            //set appearance for lines / areas
            var polyline = view2.Polyline;
            var polygon = view2.Polygon;

            // The polyline is styled as a line and the polygon as a filled area. Each uses its own
            // set of flags.
            RenderManager.SetShapeAppearance(polyline, true/*isLine*/, false, true, true);
            RenderManager.SetShapeAppearance(polygon, false/*isLine*/, true, false, false);

            // This is assigned after SetShapeAppearance, so it is the opacity the polygon keeps.
            // For example, a render opacity of 0.8 and an area fill opacity of 0.5 give 0.4.
            polygon.Opacity = RenderManager.ActualRenderOpacity * ActualAreaFillOpacity;
        }

        /// <summary>
        /// Always true for this series.
        /// </summary>
        protected override bool IsClosed { get { return true; } }

        /// <summary>
        /// Property changed override
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="propertyName"></param>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            if (propertyName == StiffnessPropertyName)
            {
                // Stiffness has no other path to the screen, so a change re-renders the series
                // here.
                RenderSeries(false);
            }
        }
    }
}

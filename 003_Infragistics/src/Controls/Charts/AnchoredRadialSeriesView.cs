/*
 * Sets up anchored radial series views: they use the anchored bucket calculator and a radial trend
 * line manager, pick the brush for the trend line, and draw the trend polyline during the visual
 * pass before the base marker rendering runs.
 */
using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    internal class AnchoredRadialSeriesView : RadialBaseView
    {

        #region Properties

        [Weak]
        public AnchoredRadialSeries AnchoredRadialModel
        {
            get; set;
        }

        #endregion

        #region Constructor

        public AnchoredRadialSeriesView(AnchoredRadialSeries model)
        : base(model)
        {
            // The calculator only stores the view here and reads AnchoredRadialModel when buckets
            // are requested, so assigning the model on the next line is early enough.
            this.BucketCalculator = new AnchoredRadialBucketCalculator(this);

            this.AnchoredRadialModel = model;
            
            this.TrendLineManager = new RadialTrendLineManager();
        }

        #endregion

        internal RadialTrendLineManager TrendLineManager { get; set; }

        #region Methods
        #region Internal Methods
        internal void ApplyClipping(Rect viewportRect, Rect windowRect, Rect effectiveViewportRect, Rect contentViewport)
        {


        }

        /// <summary>
        /// An explicit TrendLineBrush wins. Without one, the trend line falls back to the series'
        /// ActualBrush, so it matches the series color.
        /// </summary>
        internal void UpdateTrendlineBrush()
        {
            this.AnchoredRadialModel.ActualTrendLineBrush = null;
            if (this.AnchoredRadialModel.TrendLineBrush != null)
            {
                this.AnchoredRadialModel.ActualTrendLineBrush = this.AnchoredRadialModel.TrendLineBrush;
                return;
            }
            this.AnchoredRadialModel.ActualTrendLineBrush = this.AnchoredRadialModel.ActualBrush;
        }
        #endregion Internal Methods

        #region Protected Methods
   

        /// <summary>
        /// The trend line is skipped in the hit pass, so it does not take part in hit testing. The
        /// base call comes after it, so the trend line is emitted before the base rendering.
        /// </summary>
        protected override void RenderMarkersOverride(RenderingContext context, bool isHitContext)
        {
			if (context.ShouldRender)
            {
                if (this.AnchoredRadialModel.TrendLineType != TrendLineType.None
                    && !isHitContext)
                {
                    // The manager supplies the polyline geometry; this method only copies the
                    // model's current stroke settings onto it on every render.
                    var polyline = this.TrendLineManager.TrendPolyline;
                    polyline.StrokeThickness = this.AnchoredRadialModel.TrendLineThickness;
                    polyline.Stroke = this.AnchoredRadialModel.ActualTrendLineBrush;
                    polyline.StrokeDashArray = this.AnchoredRadialModel.TrendLineDashArray;
                    polyline.StrokeDashCap = this.AnchoredRadialModel.TrendLineDashCap;
                    context.RenderPolyline(polyline);
                }

            }
            base.RenderMarkersOverride(context, isHitContext);
        }
        #endregion Protected Methods
        #endregion //Methods
    }
}

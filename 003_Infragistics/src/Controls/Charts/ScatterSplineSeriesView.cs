using System.Linq;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Graphics;

namespace Infragistics.Controls.Charts
{
    /// <summary>
	/// A ScatterSplineSeriesView is the view object of the ScatterSplineSeries
	/// that assists in render construction.
	/// </summary>
    internal class ScatterSplineSeriesView : ScatterBaseView
    {
        #region Members


        /// <summary>
        /// Holds the visible smoothed curve; its Data is shared with HitPolyline during the hit
        /// setup.
        /// </summary>
        internal Path Polyline = new Path();


        /// <summary>
        /// A separate path for the hit-test pass, so it can take the hit brush and a wider stroke
        /// without changing the visible curve.
        /// </summary>
        internal Path HitPolyline = new Path();


        #endregion Members

        #region Constructors

        /// <summary>
        /// Initializes a new instance of <see cref="ScatterSplineSeriesView"/>.
        /// </summary>
        /// <param name="model">The <see cref="ScatterBase"/> from which to create the view.</param>
        public ScatterSplineSeriesView(ScatterBase model) : base(model) { }

        #endregion //Constructors

        #region Methods



        #region Init

        /// <summary>
        /// Called to setup objects used in rendering.
        /// </summary>
        public override void OnInit()
        {
            // The base setup runs first, so the marker type set below overrides it.
            base.OnInit();
            // Thumbnail views keep the marker type left by the base setup.
            if (!this.IsThumbnailView)
            {
                this.MarkerModel.MarkerType = Defaults.MarkerSeries_MarkerType;
            }
        }

        #endregion //Init

        #region SetupAppearanceOverride

        /// <summary>
        /// This method is called after the brush, outline brush and outline thickness properties are 
        /// resolved and before the method begins examining the MarkerType and constructing the shape.  
        /// Derived views can override this method to adjust colors and thickness before any 
        /// shape construction logic for each point occurs.  This allows the code to construct the 
        /// shapes to be simplified.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// Derived views can also override this method to do initialization that is needed for every 
        /// frame of the rendering process, but is not related to the markers, so the code in OnInit 
        /// would not be a good fit.  Derived classes should call this base method because it adjustes 
        /// the brush, outline brush and thickness properties based on the resolved outline, value for 
        /// the item and frame end range values.
        /// </para>
        /// </remarks>
        protected override void SetupAppearanceOverride()
        {
            base.SetupAppearanceOverride();
        }

        #endregion //SetupAppearanceOverride

        #region SetupHitAppearanceOverride

        /// <summary>
        /// Makes adjustments to the hit test specifier and layer 
        /// and adds a shape for the hit test render pass for the line series.
        /// </summary>
        protected override void SetupHitAppearanceOverride()
        {
            // The base hit setup runs first; the hit path then reuses the current curve geometry,
            // so Polyline.Data must be built before this call.
            base.SetupHitAppearanceOverride();

            // since the amount of smoothness increases with the number of points in the polyline, 
            // oddshaped irregular polylines will create longer series of points in the hittest.
            this.HitPolyline.Data = this.Polyline.Data;
 
            // The hit brush marks the pixels of this series in the hit-test render pass.
            var brush = GetHitBrush();
            this.HitPolyline.Stroke = brush;
            // The stroke is 3 wider than the visible line so clicks near the curve still hit it;
            // for example, a thickness of 2 gives a hit stroke of 5.
            this.HitPolyline.StrokeThickness = Model.ActualThickness + 3.0;
        }

        #endregion //SetupHitAppearanceOverride

        #region RenderOverride

        /// <summary>
        /// Adds the given pinned series shape to the context and does other rendering for the context.
        /// </summary>
        /// <param name="context">The <see cref="RenderingContext"/> to do the rendering on.</param>
        /// <param name="isHitContext"><c>True</c> if this is a hit rendering pass; otherwise, <c>False</c>.</param>
        protected override void RenderOverride(RenderingContext context, bool isHitContext)
        {
            // The base rendering runs before the curve, so the curve is drawn over whatever the
            // base renders.
            base.RenderOverride(context, isHitContext);

            // Nothing is drawn when the context says rendering is not needed.
            if (context.ShouldRender)
            {
                if (isHitContext)
                {
                    // The hit pass draws only the widened hit path, never the visible curve.
                    context.RenderPath(this.HitPolyline);
                }
                else
                {
                    context.RenderPath(this.Polyline);
                }
            }
        }

        #endregion //RenderOverride

        #region ClearRendering

        /// <summary>
        /// Clears all rendering information.
        /// </summary>
        /// <param name="wipeClean"><c>True</c> if the shapes should be completely recreated.</param>
        internal protected override void ClearRendering(bool wipeClean)
        {
            // Both paths drop their geometry, so a curve from an earlier frame cannot be drawn or
            // hit-tested after a clear.
            base.ClearRendering(wipeClean);
            
            this.Polyline.Data = null;
            this.HitPolyline.Data = null;
        }

        #endregion ClearRendering
        #region ExportViewShapes

        /// <summary>
        /// Exports the shapes generated by the views to a json format
        /// </summary>
        internal protected override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);

            // Only the visible curve is exported, under the name "Main"; the hit path is never
            // exported.
            Model.SeriesVisualDataManager.ExportPathData(svd, Polyline, "shape", new string[] { "Main" });            
        }
        #endregion ExportViewShapes

        #region ApplyDropShadowDefaultSettings

        /// <summary>
        /// Sets model properties that utilize string backing.
        /// </summary>
        protected override void ApplyDropShadowDefaultSettings()
        {
			this.Model.ShadowColor = new Infragistics.Portable.Graphics.Media.Color() { ColorString = "rgba(95,95,95,0.5)" };
            this.Model.ShadowBlur = 3;
            // The offset of 1 right and 4 down differs from the plain scatter view, which uses 2
            // and 2.
            this.Model.ShadowOffsetX = 1;
            this.Model.ShadowOffsetY = 4;
            this.Model.UseSingleShadow = false;
        }

        #endregion //ApplyDropShadowDefaultSettings

        #endregion
    }
}

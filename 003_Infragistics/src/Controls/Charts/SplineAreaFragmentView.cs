/*
 * Draws one fragment of a stacked spline area chart as two filled polygons and two outlines, with
 * a matching set of hit-test paths. The class does not override CreateBucketCalculator, so
 * bucketing comes from SplineSeriesBaseView. The visible paths are internal fields filled from
 * outside. SetupHitAppearanceOverride copies their geometry into the hit twins, and RenderOverride
 * draws one set or the other depending on the hit flag. Index and ExportViewShapes follow the same
 * scheme as the straight area fragment.
 */
using Infragistics.Portable.Graphics;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class SplineAreaFragmentView : SplineSeriesBaseView
    {
        /// <summary>
        /// Private typed model reference set once in the constructor; Index uses it to reach the
        /// parent stack and this fragment's logical series.
        /// </summary>
        [Weak]
        private SplineAreaFragment SplineAreaFragmentModel { get; set; }

        /// <summary>
        /// Create all related elements here.
        /// </summary>
        public override void OnInit()
        {
            base.OnInit();
            bool isThumbnail = this.IsThumbnailView;
        }

        internal Path polygon0 = new Path();
        internal Path polyline0 = new Path();
        internal Path polygon1 = new Path();
        internal Path polyline1 = new Path();
        internal Path hitPolygon0 = new Path();
        internal Path hitPolyline0 = new Path();
        internal Path hitPolygon1 = new Path();
        internal Path hitPolyline1 = new Path();

        public SplineAreaFragmentView(SplineAreaFragment model)
            : base(model)
        {
            this.SplineAreaFragmentModel = (SplineAreaFragment)model;
        }

        /// <summary>
        /// Clears the visible and the hit paths together, so a cleared fragment neither draws nor
        /// answers hit tests with old geometry.
        /// </summary>
        internal void ClearRendering()
        {
            this.polygon0.Data = null;
            this.polygon1.Data = null;
            this.polyline0.Data = null;
            this.polyline1.Data = null;

            this.hitPolygon0.Data = null;
            this.hitPolygon1.Data = null;
            this.hitPolyline0.Data = null;
            this.hitPolyline1.Data = null;
        }

        protected override void SetupAppearanceOverride()
        {
            base.SetupAppearanceOverride();
        }

        /// <summary>
        /// Initializes hit appearance of all view elements.
        /// </summary>
        protected override void SetupHitAppearanceOverride()
        {
            base.SetupHitAppearanceOverride();

            Brush hitBrush = this.GetHitBrush();

            // Geometry is copied from the visible paths, so this depends on the visible Data
            // already being current.
            this.hitPolygon0.Data = this.polygon0.Data;
            this.hitPolygon1.Data = this.polygon1.Data;
            this.hitPolyline0.Data = this.polyline0.Data;
            this.hitPolyline1.Data = this.polyline1.Data;

            this.hitPolygon0.Fill = hitBrush;
            this.hitPolygon1.Fill = hitBrush;
            this.hitPolygon1.Opacity = 1.0;
            this.hitPolygon0.Opacity = 1.0;

            this.hitPolyline0.Stroke = hitBrush;
            // Hit outlines are ActualThickness + 3, for example 1 becomes 4, which gives the
            // pointer a wider band than the drawn line.
            this.hitPolyline0.StrokeThickness = this.Model.ActualThickness + 3.0;

            this.hitPolyline1.Stroke = hitBrush;
            this.hitPolyline1.StrokeThickness = this.Model.ActualThickness + 3.0;
        }

        /// <summary>
        /// Renders all elements this view operates with.
        /// </summary>
        /// <param name="context">The context for a specific render procedure information.</param>
        protected override void RenderOverride(RenderingContext context, bool isHitContext)
        {
            base.RenderOverride(context, isHitContext);

            if (!context.ShouldRender)
            {
                return;
            }

            // Fills are drawn before outlines in both branches, so the outlines stay on top.
            if (isHitContext)
            {
                context.RenderPath(hitPolygon0);
                context.RenderPath(hitPolygon1);
                context.RenderPath(hitPolyline0);
                context.RenderPath(hitPolyline1);
            }
            else
            {
                context.RenderPath(polygon0);
                context.RenderPath(polygon1);
                context.RenderPath(polyline0);
                context.RenderPath(polyline1);
            }
        }

        /// <summary>
        /// Offsets the parent view's index by the fragment's position counted from the end of the
        /// series list. With 3 series and this fragment at position 2, i = 0 and the parent index
        /// is returned unchanged.
        /// </summary>
        public override int Index
        {
            get
            {
                var seriesStack = this.SplineAreaFragmentModel.ParentSeries;
                int s = seriesStack.Series.Count;
                int j = seriesStack.Series.IndexOf(this.SplineAreaFragmentModel.LogicalSeriesLink);
                int i = s - 1 - j;
                return seriesStack.View.Index + i;
            }
        }

        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);

            // The upper outline is the one tagged Main; the two polygons are exported as the
            // translucent and fill shapes.
            Model.SeriesVisualDataManager.ExportPathData(svd, polyline0, "lowerShape", "Lower");
            Model.SeriesVisualDataManager.ExportPathData(svd, polyline1, "upperShape", "Upper", "Main");
            Model.SeriesVisualDataManager.ExportPathData(svd, polygon1, "translucentShape", "Translucent");
            Model.SeriesVisualDataManager.ExportPathData(svd, polygon0, "fillShape", "Fill");
        }
    }
}

/*
 * Draws one fragment of a stacked area chart as two filled polygons and two outlines, with a
 * parallel set of hit-test paths. Nothing in this class builds the visible geometry: the paths are
 * internal fields, and the bucket calculator created here is handed this view.
 * SetupHitAppearanceOverride copies that geometry into the hit paths, and RenderOverride draws
 * whichever set the hit flag selects. Index places the fragment among its parent stack's views,
 * and ExportViewShapes publishes the four visible paths by name.
 */
using Infragistics.Portable.Graphics;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class AreaFragmentView : AnchoredCategorySeriesView
    {
        /// <summary>
        /// Typed model reference assigned once in the constructor; Index reaches ParentSeries and
        /// LogicalSeriesLink through it.
        /// </summary>
        [Weak]
        internal AreaFragment AreaFragmentModel { get; private set; }

        /// <summary>
        /// Create all related elements here.
        /// </summary>
        public override void OnInit()
        {
            base.OnInit();
            bool isThumbnail = this.IsThumbnailView;
        }

        /// <summary>
        /// Visible paths: the polygons are fills and the polylines are outlines. Each has a hit
        /// twin below that receives its geometry during hit setup.
        /// </summary>
        internal Path polygon0 = new Path();
        internal Path polyline0 = new Path();
        internal Path polygon1 = new Path();
        internal Path polyline1 = new Path();
        internal Path hitPolygon0 = new Path();
        internal Path hitPolyline0 = new Path();
        internal Path hitPolygon1 = new Path();
        internal Path hitPolyline1 = new Path();

        public AreaFragmentView(AreaFragment model)
            : base(model)
        {
            this.AreaFragmentModel = (AreaFragment)model;
        }

        /// <summary>
        /// Nulls the geometry of all eight paths, visible and hit, so neither set draws stale
        /// shapes until new data is assigned and hit setup runs again.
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

        internal override CategoryBucketCalculator CreateBucketCalculator()
        {
            return new AreaFragmentBucketCalculator(this);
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

            // The hit paths take the visible geometry, so hit setup must run after the visible
            // Data is set, otherwise hit testing matches the previous shapes.
            this.hitPolygon0.Data = this.polygon0.Data;
            this.hitPolygon1.Data = this.polygon1.Data;
            this.hitPolyline0.Data = this.polyline0.Data;
            this.hitPolyline1.Data = this.polyline1.Data;

            this.hitPolygon0.Fill = hitBrush;
            this.hitPolygon1.Fill = hitBrush;
            this.hitPolygon0.Opacity = 1.0;
            this.hitPolygon1.Opacity = 1.0;

            this.hitPolyline0.Stroke = hitBrush;
            // Hit outlines are 3 wider than the visible line, so a pointer slightly off the line
            // still lands on it; with ActualThickness 2 the hit stroke is 5.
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

            // Both branches draw polygons before polylines, so the outlines sit on top of the
            // fills.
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
        /// Counts this fragment's position from the end of the parent stack's series list and adds
        /// it to the parent view's index. With 4 series and this fragment at position 1, i = 4 - 1
        /// - 1 = 2, so a parent index of 10 gives 12. The last series gives the parent index
        /// itself.
        /// </summary>
        public override int Index
        {
            get
            {
                var seriesStack = this.AreaFragmentModel.ParentSeries;
                int s = seriesStack.Series.Count;
                int j = seriesStack.Series.IndexOf(this.AreaFragmentModel.LogicalSeriesLink);
                int i = s - 1 - j;
                return seriesStack.View.Index + i;
            }
        }

        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);

            // Each visible path is exported under its own name with role tags; only the upper
            // outline carries the Main tag.
            Model.SeriesVisualDataManager.ExportPathData(svd, this.polyline0, "lowerShape", "Lower");
            Model.SeriesVisualDataManager.ExportPathData(svd, this.polyline1, "upperShape", "Upper", "Main");
            Model.SeriesVisualDataManager.ExportPathData(svd, this.polygon1, "translucentShape", "Translucent");
            Model.SeriesVisualDataManager.ExportPathData(svd, this.polygon0, "fillShape", "Fill");
        }
    }
}

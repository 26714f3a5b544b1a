/*
 * Draws one fragment of a stacked spline chart as two curves and the band polygon between them,
 * plus hit-test twins. The visible paths are filled from outside, through the internal fields or
 * the bucket calculator created here. SetupHitAppearanceOverride copies their geometry into the
 * hit paths and widens the strokes, and RenderOverride draws whichever set the hit flag asks for.
 */
using Infragistics.Portable.Graphics;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class SplineFragmentView : SplineSeriesBaseView
    {
        /// <summary>
        /// Typed model reference set once in the constructor and read by Index.
        /// </summary>
        [Weak]
        internal SplineFragment SplineFragmentModel { get; private set; }

        internal Path polyline0 = new Path();
        internal Path polygon01 = new Path();
        internal Path polyline1 = new Path();
        internal Path hitPolyline0 = new Path();
        internal Path hitPolygon01 = new Path();
        internal Path hitPolyline1 = new Path();

        public SplineFragmentView(SplineFragment model)
            : base(model)
        {
            this.SplineFragmentModel = (SplineFragment)model;
        }

        internal override CategoryBucketCalculator CreateBucketCalculator()
        {
            return new SplineFragmentBucketCalculator(this);
        }

        /// <summary>
        /// Nulls the geometry of all six paths, so neither the visible nor the hit set keeps old
        /// shapes.
        /// </summary>
        internal void ClearRendering()
        {
            this.polygon01.Data = null;
            this.polyline0.Data = null;
            this.polyline1.Data = null;

            this.hitPolygon01.Data = null;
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

            // The hit paths take the visible geometry, so the visible Data must already be current
            // when this runs.
            this.hitPolygon01.Data = this.polygon01.Data;
            this.hitPolyline0.Data = this.polyline0.Data;
            this.hitPolyline1.Data = this.polyline1.Data;

            this.hitPolyline0.Stroke = hitBrush;
            // The hit stroke is 3 wider than the drawn line, so a thickness of 1 gives a hit
            // stroke of 4.
            this.hitPolyline0.StrokeThickness = this.Model.ActualThickness + 3.0;

            this.hitPolyline1.Stroke = hitBrush;
            this.hitPolyline1.StrokeThickness = this.Model.ActualThickness + 3.0;

            this.hitPolygon01.Fill = hitBrush;
            // Opacity 1.0 here, as the line fragment fills its hit band.
            this.hitPolygon01.Opacity = 1.0;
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

            // The band is drawn first in both branches so the two curves sit over it.
            if (isHitContext)
            {
                context.RenderPath(hitPolygon01);
                context.RenderPath(hitPolyline0);
                context.RenderPath(hitPolyline1);
            }
            else
            {
                context.RenderPath(polygon01);
                context.RenderPath(polyline0);
                context.RenderPath(polyline1);
            }
        }

        /// <summary>
        /// Adds the fragment's distance from the end of the parent's series list to the parent
        /// view's index. With 4 series and this fragment at position 3, it adds 0.
        /// </summary>
        public override int Index
        {
            get
            {
                var seriesStack = this.SplineFragmentModel.ParentSeries;
                int s = seriesStack.Series.Count;
                int j = seriesStack.Series.IndexOf(this.SplineFragmentModel.LogicalSeriesLink);
                int i = s - 1 - j;
                return seriesStack.View.Index + i;
            }
        }

        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);

            // The lower curve carries the Main tag; no separate fill shape is exported.
            Model.SeriesVisualDataManager.ExportPathData(svd, this.polyline0, "lowerShape", "Lower", "Main");
            Model.SeriesVisualDataManager.ExportPathData(svd, this.polyline1, "upperShape", "Upper");
            Model.SeriesVisualDataManager.ExportPathData(svd, this.polygon01, "translucentShape", "Translucent");
        }
    }
}

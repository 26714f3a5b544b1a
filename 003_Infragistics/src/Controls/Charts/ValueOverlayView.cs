/*
 * Renders a value overlay as one stroked path. Appearance setup copies the brush, thickness and
 * dash settings from the model, and hit-test setup swaps in the hit brush with a wider stroke.
 * SetPathData and ClearRendering replace the geometry and mark the view dirty. The same path is
 * drawn during rendering and exported under the name ValueOverlayPath.
 */
namespace Infragistics.Controls.Charts
{
    internal class ValueOverlayView :
        SeriesView
    {
        #region Constructor
        internal ValueOverlayView(ValueOverlay model)
            : base(model)
        {
            this.Path = new Infragistics.Portable.Graphics.Shapes.Path();
        }
        #endregion

        #region Properties
        private Infragistics.Portable.Graphics.Shapes.Path Path
        {
            get;set;
        }
        #endregion

        #region Methods
        protected override void SetupAppearanceOverride()
        {
            base.SetupAppearanceOverride();

            this.Path.Stroke = this.Model.ActualBrush;
            this.Path.StrokeThickness = this.Model.ActualThickness;
            this.Path.StrokeDashArray = this.Model.DashArray;
            this.Path.StrokeDashCap = this.Model.DashCap;
        }

        protected override void SetupHitAppearanceOverride()
        {
            base.SetupHitAppearanceOverride();

            Infragistics.Portable.Graphics.Media.Brush hitBrush = this.GetHitBrush();
            this.Path.Stroke = hitBrush;
            // The hit stroke is 3 wider than the drawn one, so a thickness of 2 gives a 5-unit hit
            // line and the overlay can be hit a little beyond its visible edge.
            this.Path.StrokeThickness = this.Model.ActualThickness + 3.0;

            this.Path.Stroke = hitBrush;
            this.Path.StrokeThickness = this.Model.ActualThickness + 3.0;
        }

        internal void SetPathData(Infragistics.Portable.Graphics.Media.Geometry data)
        {
            this.Path.Data = data;
            this.MakeDirty();
        }

        internal void ClearRendering()
        {
            // With null geometry there is nothing to draw, while the path's stroke settings are
            // kept.
            this.Path.Data = null;
            this.MakeDirty();
        }

        protected override void RenderOverride(Infragistics.RenderingContext context, bool isHitContext)
        {
            base.RenderOverride(context, isHitContext);
            // Base rendering runs first; the path is drawn only when the context reports
            // ShouldRender.
            if (context.ShouldRender)
            {
                context.RenderPath(this.Path);
            }
        }

        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);

            // The path is exported with an empty array of extra tags.
            this.Model.SeriesVisualDataManager.ExportPathData(svd, this.Path, "ValueOverlayPath", new string[0]);
        }
        #endregion
    }
}

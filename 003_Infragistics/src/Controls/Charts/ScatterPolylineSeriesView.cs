/*
 * Draws scatter polyline shapes as unfilled paths. It sets a default thickness for full views,
 * strips the fill from both drawn and hit items, and skips shapes smaller than a cached
 * resolution.
 */
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    internal class ScatterPolylineSeriesView : ShapeSeriesViewBase
    {
        #region Constructor

        public ScatterPolylineSeriesView(ScatterPolylineSeries model)
            : base(model)
        {
        }

        #endregion

        #region Overrides

        public override void OnInit()
        {
            base.OnInit();

            // Thumbnail views keep the model's thickness; full views get the polyline default.
            if (!this.IsThumbnailView)
            {
                ShapeModel.Thickness = Defaults.ScatterPolylineSeries_Thickness;
            }
        }

        protected override PathGeometry GetShapeGeometry(int i, List<PointCollection> points)
        {
            return GetShapeGeometry(i, points, false);
        }

        protected internal override void ApplyStyling(FrameworkElement shape, object item, bool shapeStyleOverride)
        {
            base.ApplyStyling(shape, item, shapeStyleOverride);

            // The shape is cast to Path, so a non-Path element throws here; the static overload
            // then applies the path-specific styling.
            ShapeSeriesViewBase.ApplyStyling(this, (Infragistics.Portable.Graphics.Shapes.Path) shape, item);
        }


        protected override void ApplyData(FrameworkElement element, PathGeometry data)
        {
            Path p = element as Path;
            // Elements that are not paths are ignored and get no geometry.
            if (p == null)
                return;

            p.Data = data;
        }

        protected override object GetItem(int index)
        {
            var element = (Path)base.GetItem(index);
            // The fill is cleared on every drawn item, so only the line is drawn.
            element.Fill = null;

            return element;
        }

        protected override object GetHitItem(int index)
        {
            var element = (Path)base.GetHitItem(index);
            // The hit item is unfilled too, so only the line itself can be hit.
            element.Fill = null;

            return element;
        }

        protected internal override bool ShouldRenderShape(Rect bounds)
        {
            // A shape is drawn if either side reaches the resolution; with resolution 2, a 1 by 5
            // shape is drawn and a 1 by 1 shape is skipped.
            return bounds.Width >= this.ShapeModel.ShapeFilterResolutionCached || bounds.Height >= this.ShapeModel.ShapeFilterResolutionCached;
        }

        #endregion
    }
}

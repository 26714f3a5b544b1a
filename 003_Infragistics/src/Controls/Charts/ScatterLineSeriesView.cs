/*
 * Renders a scatter series as one connected path, together with a hit-test twin that shares the
 * same geometry. The hit path copies the visible path's Data and is stroked 3 units wider with the
 * hit brush. Rendering draws whichever of the two paths matches the context. Clearing drops the
 * geometry from both paths, and export writes only the visible path.
 */
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
	internal class ScatterLineSeriesView : ScatterBaseView
	{

		internal Path Polyline = new Path();
		internal Path HitPolyline = new Path();

		public ScatterLineSeriesView(ScatterBase model) : base(model) 
		{
		}

		public override void OnInit()
		{
			base.OnInit();
			// Thumbnail views keep their existing marker type.
			if (!this.IsThumbnailView)
			{
				this.MarkerModel.MarkerType = Defaults.MarkerSeries_MarkerType;
			}
		}

		protected override void SetupAppearanceOverride()
		{
			base.SetupAppearanceOverride();
		}

		protected override void SetupHitAppearanceOverride()
		{
			base.SetupHitAppearanceOverride();
			Brush hitBrush = this.GetHitBrush();
			// The hit path reuses the visible path's geometry, so it must be set up after
			// Polyline.Data has been assigned to match the current line.
			this.HitPolyline.Data = this.Polyline.Data;
			this.HitPolyline.Stroke = hitBrush;
			this.HitPolyline.StrokeThickness = this.Model.ActualThickness + 3.0;
		}

		protected override void RenderOverride(RenderingContext context, bool isHitContext)
		{
			base.RenderOverride(context, isHitContext);			
			if (context.ShouldRender)
			{
				if (isHitContext)
				{
					context.RenderPath(HitPolyline);
					
				}
				else
				{
					context.RenderPath(Polyline);
					
				}
			}
		}
			

		protected internal override void ClearRendering(bool wipeClean)
		{
			
			base.ClearRendering(wipeClean);
			// Both paths must be nulled together. Otherwise the hit path would keep the old
			// geometry after the visible line is cleared.
			this.Polyline.Data = null;
			this.HitPolyline.Data = null;
		}

		protected internal override void ExportViewShapes(object svd)
		{
			base.ExportViewShapes(svd);
			this.Model.SeriesVisualDataManager.ExportPathData(svd, Polyline, "shape", new string[] { "Main" });
		}


        protected override void ApplyDropShadowDefaultSettings()
        {
            // The default drop shadow is a half-transparent grey, offset 1 unit right and 4 units
            // down with a blur of 3. It is applied to each element rather than as a single shadow.
            Color c = new Color() { ColorString = "rgba(95,95,95,0.5)" };
            this.Model.ShadowColor = c;

            this.Model.ShadowBlur = 3;
            this.Model.ShadowOffsetX = 1;
            this.Model.ShadowOffsetY = 4;
            this.Model.UseSingleShadow = false;

        }
    }
}

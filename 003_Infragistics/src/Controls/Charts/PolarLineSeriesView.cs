/*
 * Draws a polar line series as one stroked path plus a wider hit-test copy. RenderPolarLine hands
 * the points to the model's current renderer and ClearPolarLine empties both paths; each marks the
 * view dirty. SetupHitAppearanceOverride points the hit path at the visible path's geometry, so it
 * follows the latest render. RenderOverride draws one path or the other depending on whether the
 * pass is for hit testing.
 */
using System.Collections.Generic;

using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable;
using Infragistics.Portable.Controls.Charts;
using Infragistics.Portable.Components.UI;


using Infragistics.Portable.Runtime;

using Infragistics.Portable.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
	#region PolarLineSeriesView
	internal class PolarLineSeriesView : PolarLineSeriesBaseView
	{
		#region Fields
		internal Path polyline = new Path();
		/// <summary>
		/// Hit-test twin of polyline; it gets its geometry, brush and thickness only in
		/// SetupHitAppearanceOverride.
		/// </summary>
		internal Path hitPolyline = new Path();
		#endregion //Fields

		#region Properties
		[WeakAttribute]
		protected PolarLineSeries PolarLineModel { get; set; }

		#endregion //Properties

		#region Constructor

		public PolarLineSeriesView(PolarLineSeries model) : base(model)
		{
			this.PolarLineModel = model;
		}
		#endregion //Constructor

		#region Methods

		#region Public

		public override void OnInit()
		{
			base.OnInit();

			// Thumbnail views leave the marker type unchanged.
			if (!this.IsThumbnailView)
			{
				this.MarkerModel.MarkerType =
					Defaults.MarkerSeries_MarkerType;
			}
		}
		#endregion //Public

		#region Internal
		internal void ClearPolarLine()
		{
			polyline.Data = null;
			hitPolyline.Data = null;
			MakeDirty();
		}

		internal void RenderPolarLine(List<Point> points, double resolution)
		{
		   // The caller's list goes straight to the renderer, without the copy the area view
		   // makes.
		   PolarLineModel.CurrentRenderer.Render(polyline, points, resolution);
			MakeDirty();
		}
		#endregion //Internal
		#region Protected

		#region Overrides

		protected override void SetupAppearanceOverride()
		{
			base.SetupAppearanceOverride();
		}

		protected override void SetupHitAppearanceOverride()
		{
			base.SetupHitAppearanceOverride();
			Brush hitBrush = this.GetHitBrush();

			this.hitPolyline.Data = this.polyline.Data;

			this.hitPolyline.Stroke = hitBrush;
			// Widened by 3 over the visible thickness so the hit region extends beyond the drawn
			// line.
			this.hitPolyline.StrokeThickness = this.Model.ActualThickness + 3;
		}

		protected override void RenderOverride(Infragistics.RenderingContext context, bool isHitContext)
		{
			base.RenderOverride(context, isHitContext);
			if (context.ShouldRender)
			{
				if (isHitContext)
				{
					context.RenderPath(this.hitPolyline);

				}
				else
				{
					context.RenderPath(this.polyline);
				}
			}
		}
		#endregion //Overrides
		#endregion //Protected

		protected internal override void ExportViewShapes(object svd)
		{
			base.ExportViewShapes(svd);

			// Only the line shape is exported, since this view has no fill path.
			this.Model.SeriesVisualDataManager.ExportPathData(svd, polyline, "polarShape", new string[] { "Main" });
		}
		#endregion //Methods
	}
	#endregion //PolarLineSeriesView
}

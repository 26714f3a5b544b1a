/*
 * Draws a banded overlay as one filled polygon and three polylines. A bucket calculator created
 * for this view supplies the data, RenderBands appends flattened screen points to the shapes, and
 * RenderOverride draws them. The polygon outline is the first line's points followed by the third
 * line's, so its fill covers the area between them. Parallel hit-test shapes take those point
 * collections with a hit brush and thicker strokes. ClearRendering has to run before each
 * RenderBands call, because RenderBands only appends.
 */
using System;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using Infragistics;

using Polygon = Infragistics.Portable.Graphics.Shapes.Polygon;
using Polyline = Infragistics.Portable.Graphics.Shapes.Polyline;

namespace Infragistics.Controls.Charts
{
	internal class BollingerBandsOverlayView : FinancialSeriesView
	{
		/// <summary>
		/// Holds the model passed to the constructor, typed as BollingerBandsOverlay rather than as
		/// the base model type.
		/// </summary>
		[Weak()]
		protected internal BollingerBandsOverlay BollingerBandsOverlayModel { get; set; }

		/// <summary>
		/// These are the visible shapes. The export tags below mark polyline0 as the lower line,
		/// polyline1 as the central line and polyline2 as the upper line.
		/// </summary>
		Polygon polygon = new Polygon();
		Polyline polyline0 = new Polyline();
		Polyline polyline1 = new Polyline();
		Polyline polyline2 = new Polyline();

		internal BollingerBandsOverlayView(BollingerBandsOverlay model)
			: base(model)
		{
			this.BollingerBandsOverlayModel = model;
		}

		public override void OnInit()
		{
			base.OnInit();
			bool isThumbnailView = this.IsThumbnailView;
		}

		protected override FinancialBucketCalculator CreateBucketCalculator()
		{
			// Bucketing for this view is done by a BollingerBandsBucketCalculator that is bound to
			// this view.
			return new BollingerBandsBucketCalculator(this);
		}
		/// <summary>
		/// Appends one point per kept index k for each line: px with y0 gives the lower line, px
		/// with y1 the central line, and nx with y2 the upper line. Flattener picks the indices at
		/// the model's ActualResolution. Nothing is cleared here, so a second call without
		/// ClearRendering doubles every shape.
		/// </summary>
		internal void RenderBands(int count, Func<int, double> px, Func<int, double> nx,
			Func<int, double> y0, Func<int, double> y1, Func<int, double> y2)
		{
			foreach (int k in Flattener.Flatten(count, px, y0, this.Model.ActualResolution))
			{
				this.polygon.Points.Add(new Infragistics.Portable.Point(px(k), y0(k)));
				this.polyline0.Points.Add(new Infragistics.Portable.Point(px(k), y0(k)));
			}

			foreach (int k in Flattener.Flatten(count, px, y1, this.Model.ActualResolution))
			{
				this.polyline1.Points.Add(new Infragistics.Portable.Point(px(k), y1(k)));
			}

			// These points come after the y0 points in the polygon, which closes the fill region
			// between the lower and upper lines. The order of the loops fixes the order of the
			// outline.
			foreach (int k in Flattener.Flatten(count, nx, y2, this.Model.ActualResolution))
			{
				this.polygon.Points.Add(new Infragistics.Portable.Point(nx(k), y2(k)));
				this.polyline2.Points.Add(new Infragistics.Portable.Point(nx(k), y2(k)));
			}
			// Marks the view for redraw so the new points get painted.
			this.MakeDirty();
		}

		internal void ClearRendering()
		{
			this.polygon.Points.Clear();
			this.polyline0.Points.Clear();
			this.polyline1.Points.Clear();
			this.polyline2.Points.Clear();
			// Requests a redraw so the emptied shapes replace what was drawn before.
			this.MakeDirty();
		}

		public Polygon FillArea { get { return this.polygon; } }
		public Polyline Line0 { get { return this.polyline0; } }
		public Polyline Line1 { get { return this.polyline1; } }
		public Polyline Line2 { get { return this.polyline2; } }


		/// <summary>
		/// Hit-test counterparts of the visible shapes, filled in by SetupHitAppearanceOverride.
		/// </summary>
		Polygon _hitPolygon0 = new Polygon();
		Polyline _hitPolyline0 = new Polyline();
		Polyline _hitPolyline1 = new Polyline();
		Polyline _hitPolyline2 = new Polyline();

		protected override void SetupHitAppearanceOverride()
		{
			base.SetupHitAppearanceOverride();
			// The hit shapes take the visible shapes' point collections, so hit testing follows
			// the drawn geometry.
			this._hitPolygon0.Points = this.polygon.Points;
			this._hitPolyline0.Points = this.polyline0.Points;
			this._hitPolyline1.Points = this.polyline1.Points;
			this._hitPolyline2.Points = this.polyline2.Points;
			var brush = this.GetHitBrush();
			this._hitPolygon0.Fill = brush;
			this._hitPolygon0.Opacity = 1.0;
			this._hitPolyline0.Stroke = brush;
			// Hit strokes are 3 units wider than the series thickness, so 2 becomes 5, and a hit
			// near a thin line still registers.
			this._hitPolyline0.StrokeThickness = this.Model.ActualThickness + 3.0;
			this._hitPolyline1.Stroke = brush;
			this._hitPolyline1.StrokeThickness = this.Model.ActualThickness + 3.0;
			this._hitPolyline2.Stroke = brush;
			this._hitPolyline2.StrokeThickness = this.Model.ActualThickness + 3.0;
		}

		protected override void RenderOverride(RenderingContext context, bool isHitContext = false)
		{
			base.RenderOverride(context, isHitContext);
			// Nothing is drawn unless the context should render. A hit context gets the hit-brush
			// shapes and a normal context the visible ones, and both draw the fill first and then
			// the lines.
			if (context.ShouldRender)
			{
				if (isHitContext)
				{
					context.RenderPolygon(this._hitPolygon0);
					context.RenderPolyline(this._hitPolyline0);
					context.RenderPolyline(this._hitPolyline1);
					context.RenderPolyline(this._hitPolyline2);
				}
				else
				{
					context.RenderPolygon(this.polygon);
					context.RenderPolyline(this.polyline0);
					context.RenderPolyline(this.polyline1);
					context.RenderPolyline(this.polyline2);
				}
			}
		}

		protected internal override void ExportViewShapes(object svd)
		{
			base.ExportViewShapes(svd);
			// Exports each shape under its tag names, which identify the fill and the lower,
			// central and upper lines in the exported visual data.
			this.Model.SeriesVisualDataManager.ExportPolygonData(svd, this.polygon, "FillShape", "Fill");
			this.Model.SeriesVisualDataManager.ExportPolylineData(svd, this.polyline0, "BottomLine", "Lower", "Main");
			this.Model.SeriesVisualDataManager.ExportPolylineData(svd, this.polyline1, "CentralLine", "Central");
			this.Model.SeriesVisualDataManager.ExportPolylineData(svd, this.polyline2, "TopLine", "Upper");
		}
	}
}

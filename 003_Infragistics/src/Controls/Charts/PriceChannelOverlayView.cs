/*
 * Draws a price channel as a filled polygon and two polylines. A PriceChannelBucketCalculator
 * created for this view supplies the data, RenderChannel appends flattened screen points, and
 * RenderOverride draws either the visible shapes or their hit-test copies. The polygon holds the
 * lower line's points followed by the upper line's, so its fill spans the channel between them.
 * ClearRendering has to come before each RenderChannel call, since points are only ever appended.
 */
using System;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using Infragistics;
using Polygon = Infragistics.Portable.Graphics.Shapes.Polygon;
using Polyline = Infragistics.Portable.Graphics.Shapes.Polyline;

namespace Infragistics.Controls.Charts
{
	internal class PriceChannelOverlayView : FinancialSeriesView
	{
		/// <summary>
		/// Exposes the drawn shapes. The export tags below mark Line0 as the lower line and Line1
		/// as the upper line.
		/// </summary>
		public Polygon FillArea
		{
			get
			{
				return this.polygon;
			}
		}

		public Polyline Line0
		{
			get
			{
				return this.polyline0;
			}
		}

		public Polyline Line1
		{
			get
			{
				return this.polyline1;
			}
		}

		Polygon polygon = new Polygon();
		Polyline polyline0 = new Polyline();
		Polyline polyline1 = new Polyline();

		/// <summary>
		/// Keeps the constructor's model typed as PriceChannelOverlay.
		/// </summary>
		[Weak]
		protected internal PriceChannelOverlay PriceChannelOverlayModel { get; set; }

		internal PriceChannelOverlayView(PriceChannelOverlay model)
			: base(model)
		{
			this.PriceChannelOverlayModel = model;
		}

		public override void OnInit()
		{
			base.OnInit();
			bool isThumbnailView = this.IsThumbnailView;
		}


		protected override FinancialBucketCalculator CreateBucketCalculator()
		{
			return new PriceChannelBucketCalculator(this);
		}

		/// <summary>
		/// Empties all three shapes and requests a redraw. This must happen before RenderChannel,
		/// or the old points stay in the shapes.
		/// </summary>
		internal void ClearRendering()
		{
			this.polygon.Points.Clear();
			this.polyline0.Points.Clear();
			this.polyline1.Points.Clear();
			this.MakeDirty();
		}

		/// <summary>
		/// Lower-line points come from px with y0 and upper-line points from nx with y1, each at
		/// the indices Flattener keeps for count items at the model's ActualResolution.
		/// </summary>
		internal void RenderChannel(int count, Func<int, double> px, Func<int, double> nx,
			Func<int, double> y0, Func<int, double> y1)
		{
			foreach (int k in Flattener.Flatten(count, px, y0, this.Model.ActualResolution))
			{
				this.polygon.Points.Add(new Infragistics.Portable.Point(px(k), y0(k)));
				this.polyline0.Points.Add(new Infragistics.Portable.Point(px(k), y0(k)));
			}

			// Appending these after the lower line's points closes the polygon across to the upper
			// line.
			foreach (int k in Flattener.Flatten(count, nx, y1, this.Model.ActualResolution))
			{
				this.polygon.Points.Add(new Infragistics.Portable.Point(nx(k), y1(k)));
				this.polyline1.Points.Add(new Infragistics.Portable.Point(nx(k), y1(k)));
			}
			this.MakeDirty();
		}


		/// <summary>
		/// Hit-test copies that take the visible point collections in SetupHitAppearanceOverride.
		/// </summary>
		Polygon _hitPolygon0 = new Polygon();
		Polyline _hitPolyline0 = new Polyline();
		Polyline _hitPolyline1 = new Polyline();

		protected override void SetupHitAppearanceOverride()
		{
			base.SetupHitAppearanceOverride();
			this._hitPolygon0.Points = this.polygon.Points;
			this._hitPolyline0.Points = this.polyline0.Points;
			this._hitPolyline1.Points = this.polyline1.Points;
			var brush = this.GetHitBrush();
			this._hitPolygon0.Fill = brush;
			this._hitPolygon0.Opacity = 1.0;
			this._hitPolyline0.Stroke = brush;
			// Hit strokes are the series thickness plus 3, so 1 becomes 4, which widens the
			// clickable band around each line.
			this._hitPolyline0.StrokeThickness = this.Model.ActualThickness + 3.0;
			this._hitPolyline1.Stroke = brush;
			this._hitPolyline1.StrokeThickness = this.Model.ActualThickness + 3.0;
		}

		protected override void RenderOverride(RenderingContext context, bool isHitContext = false)
		{
			base.RenderOverride(context, isHitContext);
			// When the context should render, hit rendering uses the hit-brush shapes and normal
			// rendering the visible ones, with the fill drawn before the lines in both.
			if (context.ShouldRender)
			{
				if (isHitContext)
				{
					context.RenderPolygon(this._hitPolygon0);
					context.RenderPolyline(this._hitPolyline0);
					context.RenderPolyline(this._hitPolyline1);
				}
				else
				{
					context.RenderPolygon(this.polygon);
					context.RenderPolyline(this.polyline0);
					context.RenderPolyline(this.polyline1);
				}
			}
		}

		protected internal override void ExportViewShapes(object svd)
		{
			base.ExportViewShapes(svd);
			// The lower line is the shape that also carries the Main tag in the exported data.
			this.Model.SeriesVisualDataManager.ExportPolygonData(svd, this.polygon, "fill", "Fill");
			this.Model.SeriesVisualDataManager.ExportPolylineData(svd, this.polyline0, "bottom", "Lower", "Main");
			this.Model.SeriesVisualDataManager.ExportPolylineData(svd, this.polyline1, "top", "Upper");
		}
	}
}

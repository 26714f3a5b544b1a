/*
 * Draws a range area as a lower polyline, an upper polyline and a polygon filling the band between
 * them, plus matching hit-test shapes. RasterizeRangeArea fills the visible shapes through the
 * inherited RasterizePolygon and marks the view dirty, while ClearRangeArea empties their point
 * lists. SetupHitAppearanceOverride assigns the visible point collections to the hit shapes and
 * styles them with the hit brush, and RenderOverride then draws one set or the other according to
 * the context.
 */
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	internal class RangeAreaSeriesView : RangeCategorySeriesView
	{
		private Polyline _polyline0 = new Polyline();

		private Polygon _polygon01 = new Polygon();

		private Polyline _polyline1 = new Polyline();

		private Polyline _hitPolyline1 = new Polyline();

		private Polyline _hitPolyline0 = new Polyline();

		private Polygon _hitPolygon01 = new Polygon();

		[Weak]
		protected RangeAreaSeries RangeAreaModel
		{
			get;
			set;
		}

		public RangeAreaSeriesView(RangeAreaSeries model) : base(model)
		{
			RangeAreaModel = model;
		}

		public override void OnInit()
		{
			base.OnInit();
			if (!IsThumbnailView)
			{
				// Only the full view turns markers off; thumbnail views keep their marker type.
				RangeAreaModel.MarkerType = MarkerType.None;
			}
		}

		public Polyline Polyline0
		{
			get
			{
				return _polyline0;
			}
		}

		public Polygon Polygon01
		{
			get
			{
				return _polygon01;
			}
		}

		public Polyline Polyline1
		{
			get
			{
				return _polyline1;
			}
		}

		internal void ClearRangeArea()
		{
			// Only the three visible shapes are cleared, and unlike RasterizeRangeArea this does
			// not call MakeDirty.
			_polygon01.Points.Clear();
			_polyline0.Points.Clear();
			_polyline1.Points.Clear();
		}

		internal void RasterizeRangeArea(int count, List<double[]> buckets, bool useX0asX1)
		{
			RasterizePolygon(_polyline0, _polygon01, _polyline1, count, buckets, useX0asX1);
			MakeDirty();
		}

		protected override void SetupHitAppearanceOverride()
		{
			base.SetupHitAppearanceOverride();
			_hitPolyline0.Points = _polyline0.Points;
			_hitPolyline1.Points = _polyline1.Points;
			_hitPolygon01.Points = _polygon01.Points;
			Brush hitBrush = GetHitBrush();
			_hitPolyline0.Stroke = hitBrush;
			// Hit strokes are the series thickness plus 3, so a thickness of 1 becomes 4.
			_hitPolyline0.StrokeThickness = base.Model.ActualThickness + 3.0;
			_hitPolyline1.Stroke = hitBrush;
			_hitPolyline1.StrokeThickness = base.Model.ActualThickness + 3.0;
			_hitPolygon01.Fill = hitBrush;
			_hitPolygon01.Opacity = 1.0;
		}

		protected override void RenderOverride(Infragistics.RenderingContext context, bool isHitContext)
		{
			base.RenderOverride(context, isHitContext);
			if (context.ShouldRender)
			{
				if (isHitContext)
				{
					// The polygon is drawn before the lines so both lines sit over its edges.
					context.RenderPolygon(_hitPolygon01);
					context.RenderPolyline(_hitPolyline0);
					context.RenderPolyline(_hitPolyline1);
				}
				else
				{
					context.RenderPolygon(_polygon01);
					context.RenderPolyline(_polyline0);
					context.RenderPolyline(_polyline1);
				}
			}
		}

		protected internal override void ExportViewShapes(object svd)
		{
			base.ExportViewShapes(svd);
			// Here the upper line carries the Main tag, and the band is exported as fillShape.
			base.Model.SeriesVisualDataManager.ExportPolylineData(svd, _polyline0, "lowerShape", "Lower");
			base.Model.SeriesVisualDataManager.ExportPolylineData(svd, _polyline1, "upperShape", "Upper", "Main");
			base.Model.SeriesVisualDataManager.ExportPolygonData(svd, _polygon01, "fillShape", "Fill");
		}
	}
}

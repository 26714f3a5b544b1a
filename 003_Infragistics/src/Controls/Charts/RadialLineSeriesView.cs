/*
 * Draws a radial line series as three paths: a lower polyline, an upper polyline and a filled
 * shape between them, each paired with a hit-test copy. RenderRadialLine has the model's line
 * rasterizer write geometry into the three visible paths, and ClearRadialLine empties all six;
 * both then mark the view dirty for a repaint. SetupHitAppearanceOverride copies the visible path
 * geometry into the hit paths, so it has to run after rasterizing for hit testing to follow what
 * is drawn. RenderOverride picks the hit or the visible set by context.
 */
using System.Collections.Generic;
using System.Windows;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	internal class RadialLineSeriesView : AnchoredRadialSeriesView
	{
		/// <summary>
		/// Visible paths, filled by the rasterizer and drawn outside the hit context.
		/// </summary>
		private Path _polyline0 = new Path();

		private Path _polygon01 = new Path();

		private Path _polyline1 = new Path();

		/// <summary>
		/// Hit-test copies, given the visible geometry and the hit brush and drawn only in the hit
		/// context.
		/// </summary>
		private Path _hitPolyline0 = new Path();

		private Path _hitPolygon01 = new Path();

		private Path _hitPolyline1 = new Path();

		/// <summary>
		/// The same model object passed to the base constructor, held with its concrete type.
		/// </summary>
		[Weak]
		protected RadialLineSeries RadialLineModel
		{
			get;
			set;
		}

		public RadialLineSeriesView(RadialLineSeries model) : base(model)
		{
			RadialLineModel = model;
		}

		public override void OnInit()
		{
			base.OnInit();
			// Only the full view takes the default marker type; thumbnail views leave it as it is.
			if (!IsThumbnailView)
			{
				MarkerModel.MarkerType = Defaults.MarkerSeries_MarkerType;
			}
		}

		internal Path Polyline0
		{
			get
			{
				return _polyline0;
			}
		}

		internal Path Polyline1
		{
			get
			{
				return _polyline1;
			}
		}

		internal Path Polygon01
		{
			get
			{
				return _polygon01;
			}
		}

		internal void ClearRadialLine()
		{
			_polyline0.Data = null;
			_polygon01.Data = null;
			_polyline1.Data = null;
			_hitPolyline0.Data = null;
			_hitPolygon01.Data = null;
			_hitPolyline1.Data = null;
			MakeDirty();
		}

		internal void RenderRadialLine(int count, List<double[]> buckets, bool useX0AsX1, UnknownValuePlotting unknownValuePlotting, Clipper clipper, int bucketSize, double resolution)
		{
			// The rasterizer writes into the three visible paths; useX0AsX1, unknownValuePlotting,
			// clipper, bucket size and resolution are passed through unchanged.
			AnchoredRadialModel.LineRasterizer.RasterizePolylinePaths(_polyline0, _polygon01, _polyline1, count, buckets, useX0AsX1, unknownValuePlotting, clipper, bucketSize, resolution);
			MakeDirty();
		}

		protected override void SetupAppearanceOverride()
		{
			base.SetupAppearanceOverride();
		}

		protected override void SetupHitAppearanceOverride()
		{
			base.SetupHitAppearanceOverride();
			Brush hitBrush = GetHitBrush();
			_hitPolygon01.Data = _polygon01.Data;
			_hitPolyline0.Data = _polyline0.Data;
			_hitPolyline1.Data = _polyline1.Data;
			_hitPolyline0.Stroke = hitBrush;
			// Hit lines are 3 units wider than the drawn lines, so a thickness of 2 gives a 5-unit
			// hit stroke and near misses still count as hits.
			_hitPolyline0.StrokeThickness = base.Model.ActualThickness + 3.0;
			_hitPolyline1.Stroke = hitBrush;
			_hitPolyline1.StrokeThickness = base.Model.ActualThickness + 3.0;
			_hitPolygon01.Fill = hitBrush;
			// Full opacity so the hit fill keeps its exact hit color.
			_hitPolygon01.Opacity = 1.0;
		}

		protected override void RenderOverride(Infragistics.RenderingContext context, bool isHitContext)
		{
			base.RenderOverride(context, isHitContext);
			if (context.ShouldRender)
			{
				if (isHitContext)
				{
					// The fill goes first so both lines lie on top of it.
					context.RenderPath(_hitPolygon01);
					context.RenderPath(_hitPolyline0);
					context.RenderPath(_hitPolyline1);
				}
				else
				{
					context.RenderPath(_polygon01);
					context.RenderPath(_polyline0);
					context.RenderPath(_polyline1);
				}
			}
		}

		protected internal override void ExportViewShapes(object svd)
		{
			base.ExportViewShapes(svd);
			// Each path is exported under its own name, and only the lower line also carries the
			// Main tag.
			base.Model.SeriesVisualDataManager.ExportPathData(svd, _polyline0, "lowerShape", "Lower", "Main");
			base.Model.SeriesVisualDataManager.ExportPathData(svd, _polyline1, "upperShape", "Upper");
			base.Model.SeriesVisualDataManager.ExportPathData(svd, _polygon01, "translucentShape", "Translucent");
		}

		protected override void ApplyDropShadowDefaultSettings()
		{
			Color color = new Color();
			// Default shadow: half-transparent gray, blur 3, offset 1 on x and 4 on y, with a
			// shadow per shape rather than one shared shadow.
			color.ColorString = "rgba(95,95,95,0.5)";
			base.Model.ShadowColor = color;
			base.Model.ShadowBlur = 3.0;
			base.Model.ShadowOffsetX = 1.0;
			base.Model.ShadowOffsetY = 4.0;
			base.Model.UseSingleShadow = false;
		}
	}
}

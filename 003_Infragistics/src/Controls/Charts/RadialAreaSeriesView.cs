/*
 * Keeps the shapes of a radial area series: two filled polygons and two polylines, plus a hit-test
 * copy of each. RasterizeArea fills the visual paths through the model's line rasterizer.
 * SetupHitAppearanceOverride then copies that geometry into the hit paths and paints them with the
 * hit brush. RenderOverride draws whichever set fits the pass, and ExportViewShapes publishes the
 * visual paths under named roles. ClearRadialArea empties all eight paths.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Runtime;


namespace Infragistics.Controls.Charts
{
	internal class RadialAreaSeriesView : AnchoredRadialSeriesView
	{
		#region Protected Properties
		[Weak]
		protected RadialAreaSeries RadialAreaModel { get; set; }
		#endregion // Protected Properties

		#region Constructor
		public RadialAreaSeriesView(RadialAreaSeries model)
			: base(model)
		{
			this.RadialAreaModel = model;
		}
		#endregion // Constructor
		#region Methods
		#region Public Methods
		public override void OnInit()
		{
			base.OnInit();

			// Thumbnail views keep whatever marker type the model already has; only full views
			// reset it to the marker series default.
			if (!this.IsThumbnailView)
			{
				this.RadialAreaModel.MarkerType = Defaults.MarkerSeries_MarkerType;
			}
		}
		#endregion // Public Methods

		#region Internal Methods

		#region Radial Area Methods
		/// <summary>
		/// When exported, polygon0 is the fill shape, polyline0 the lower outline, polygon1 the
		/// translucent shape and polyline1 the upper outline.
		/// </summary>
		internal Path polygon0 = new Path();
		internal Path polyline0 = new Path();
		internal Path polygon1 = new Path();
		internal Path polyline1 = new Path();

		/// <summary>
		/// The hit paths get their geometry only in SetupHitAppearanceOverride, so they keep older
		/// data until that step runs after rasterizing.
		/// </summary>
		internal Path hitPolygon0 = new Path();
		internal Path hitPolyline0 = new Path();
		internal Path hitPolygon1 = new Path();
		internal Path hitPolyline1 = new Path();





		/// <summary>
		/// Clears the data of every visual and hit path, then marks the view dirty so the next
		/// render draws no area.
		/// </summary>
		internal void ClearRadialArea()
		{
			this.polygon0.Data = null;
			this.polyline0.Data = null;
			this.polygon1.Data = null;
			this.polyline1.Data = null;

			this.hitPolygon0.Data = null;
			this.hitPolyline0.Data = null;
			this.hitPolygon1.Data = null;
			this.hitPolyline1.Data = null;
			
			this.MakeDirty();
		}

		/// <summary>
		/// The rasterizer writes the four visual paths in place from the buckets. MakeDirty then
		/// asks for a redraw.
		/// </summary>
		internal void RasterizeArea(int count, List<double[]> buckets, bool useX0AsX1, int bucketSize, double resolution, Action<PointCollection, PointCollection, PointCollection, PointCollection, bool> terminatePolygon, UnknownValuePlotting unknownValuePlotting)
		{
			this.AnchoredRadialModel.LineRasterizer.RasterizePolygonPaths(this.polygon0, this.polyline0, this.polygon1, this.polyline1, count, buckets, useX0AsX1, bucketSize, resolution, terminatePolygon, unknownValuePlotting);
			this.MakeDirty();
		}
		#endregion Radial Area Methods





		#endregion Internal Methods

		#region Protected Methods
		protected override void SetupAppearanceOverride()
		{
			base.SetupAppearanceOverride();


		}

		protected override void SetupHitAppearanceOverride()
		{
			base.SetupHitAppearanceOverride();
			var hitBrush = this.GetHitBrush();

			// The hit shapes reuse the geometry the visual shapes hold at this moment.
			this.hitPolyline0.Data = this.polyline0.Data;
			this.hitPolyline1.Data = this.polyline1.Data;
			this.hitPolygon0.Data = this.polygon0.Data;
			this.hitPolygon1.Data = this.polygon1.Data;

			this.hitPolyline0.Stroke = hitBrush;
			// The hit outline is 3 units wider than the visible stroke, so the pointer can hit
			// near a thin line. For example, a thickness of 2 gives a hit stroke of 5.
			this.hitPolyline0.StrokeThickness = this.Model.ActualThickness + 3;
			this.hitPolyline1.Stroke = hitBrush;
			this.hitPolyline1.StrokeThickness = this.Model.ActualThickness + 3;
			this.hitPolygon0.Fill = hitBrush;
			// Full opacity keeps the hit fill an unblended hit brush color, whatever opacity the
			// visual fill uses.
			this.hitPolygon0.Opacity = 1;
			this.hitPolygon1.Fill = hitBrush;
			this.hitPolygon1.Opacity = 1;
			
			
		}





		protected override void RenderOverride(RenderingContext context, bool isHitContext)
		{
			base.RenderOverride(context, isHitContext);

			if (context.ShouldRender)
			{
				// In both passes the polygons go first and the polylines after, so the outlines
				// are drawn over the fills.
				if (isHitContext)
				{

					context.RenderPath(this.hitPolygon0);
					context.RenderPath(this.hitPolygon1);

					context.RenderPath(this.hitPolyline0);
					context.RenderPath(this.hitPolyline1);
				}
				else
				{
					// Actually render the shapes.
					context.RenderPath(this.polygon0);
					context.RenderPath(this.polygon1);

					context.RenderPath(this.polyline0);
					context.RenderPath(this.polyline1);
				}
			}
		}

		protected internal override void ExportViewShapes(object svd)
		{
			base.ExportViewShapes(svd);

			// The upper polyline gets an extra "Main" tag next to "Upper".
			this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polyline0, "lowerShape", "Lower");
			this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polyline1, "upperShape", "Upper", "Main");
			this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polygon1, "translucentShape", "Translucent");
			this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polygon0, "fillShape", "Fill");
		}
		#endregion Protected Methods
		#endregion //Methods

	}
}

/*
 * Draws a polar spline area as a smoothed closed curve used for both the outline and the fill,
 * plus hit-test copies of each. Every path starts with its own PathGeometry, and clearing resets
 * those geometries in place, so the casts to PathGeometry throughout depend on Data keeping that
 * type. RenderPolarSplineArea builds the figures with Numeric.Spline2D. SetupHitAppearanceOverride
 * then shares the visible geometries with the hit paths, and RenderOverride draws the fill and
 * then the outline for whichever pass is running.
 */
using Infragistics.Portable.Controls.Charts.Util;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable;
using Infragistics.Portable.Controls.Charts;
using Infragistics.Portable.Runtime;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
	#region PolarSplineAreaSeriesView
	/// <summary>
	/// The PolarSplineArea series view which displays the shape, markers, and labels.
	/// </summary>
	internal class PolarSplineAreaSeriesView : PolarLineSeriesBaseView
	{
		#region Fields
		/// <summary>
		/// Geometry is created up front so the clear and render methods can cast and reuse it
		/// directly.
		/// </summary>
		Path _polyline = new Path { Data = new PathGeometry() };
		Path _polygon = new Path { Data = new PathGeometry() };
		Path _hitPolyline = new Path { Data = new PathGeometry() };
		Path _hitPolygon = new Path { Data = new PathGeometry() };
		#endregion //Fields

		#region Properties
		[WeakAttribute]
		protected PolarSplineAreaSeries PolarSplineAreaModel { get; set; }

		#endregion //Properties

		#region Constructor

		public PolarSplineAreaSeriesView(PolarSplineAreaSeries model) : base(model)
		{
			this.PolarSplineAreaModel = model;
		}
		#endregion //Constructor

		#region Methods

		#region Public

		public override void OnInit()
		{
			base.OnInit();

			// Only full views reset the marker type; thumbnails keep theirs.
			if (!this.IsThumbnailView)
			{
				this.PolarSplineAreaModel.MarkerType =
					Defaults.MarkerSeries_MarkerType;
			}
		}
		/// <summary>
		/// Gets the shape that represents the polygon
		/// </summary>
		public Path Polygon
		{
			get
			{
				return _polygon;
			}
		}
		/// <summary>
		/// Gets the shape that represents the polyline
		/// </summary>
		public Path Polyline
		{
			get
			{
				return _polyline;
			}
		}
		#endregion //Public

		#region Internal
		/// <summary>
		/// Reset empties each geometry but keeps the object, so later casts and figure assignments
		/// still find a PathGeometry.
		/// </summary>
		internal void ClearPolarSplineArea()
		{
			((PathGeometry)_polygon.Data).Reset();
			((PathGeometry)_polyline.Data).Reset();
			((PathGeometry)_hitPolygon.Data).Reset();
			((PathGeometry)_hitPolyline.Data).Reset();

			MakeDirty();
		}
		 
		/// <summary>
		/// Spline2D is given one more sample than there are points, and index points.Count wraps
		/// back to points[0], which closes the curve. For points A, B and C it sees A, B, C, A. The
		/// stiffness value is passed through unchanged, and the figures are computed separately for
		/// the outline and the fill.
		/// </summary>
		internal void RenderPolarSplineArea(List<Point> points, double stiffness)
		{
			((PathGeometry)_polyline.Data).Figures = Numeric.Spline2D(points.Count + 1, (int i) => { return i < points.Count ? points[i].X : points[i - points.Count].X; }, (int i) => { return  i < points.Count ? points[i].Y : points[i - points.Count].Y; }, stiffness);
			((PathGeometry)_polygon.Data).Figures = Numeric.Spline2D(points.Count + 1, (int i) => { return i < points.Count ? points[i].X : points[i - points.Count].X; }, (int i) => { return i < points.Count ? points[i].Y : points[i - points.Count].Y; }, stiffness);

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

			#region polygon hit
			this._hitPolygon.Data = this._polygon.Data;

			this._hitPolygon.Fill = hitBrush;
			// Fully opaque, so the whole fill area registers in the hit pass.
			this._hitPolygon.Opacity = 1;
			#endregion //polygon hit

			#region Poly hit

			this._hitPolyline.Data = this._polyline.Data;

			this._hitPolyline.Stroke = hitBrush;
			// Three units wider than the visible stroke, so hits just off the curve still land.
			this._hitPolyline.StrokeThickness = this.Model.ActualThickness + 3;

			#endregion //polyline hit
		}

		protected override void RenderOverride(Infragistics.RenderingContext context, bool isHitContext)
		{
			base.RenderOverride(context, isHitContext);
			if (context.ShouldRender)
			{
				if (isHitContext)
				{
					// Fill is drawn before the outline so the outline stays on top.
					context.RenderPath(this._hitPolygon);
					context.RenderPath(this._hitPolyline);
				}
				else
				{
					context.RenderPath(this._polygon);
					context.RenderPath(this._polyline);
				}
			}
		}
		#endregion //Overrides
		#endregion //Protected

		protected internal override void ExportViewShapes(object svd)
		{
			base.ExportViewShapes(svd);

			// Uses the same export names and tags as the plain polar area view.
			this.Model.SeriesVisualDataManager.ExportPathData(svd, _polyline, "polarShape", new string[] { "Main" });
			this.Model.SeriesVisualDataManager.ExportPathData(svd, _polygon, "fillShape", new string[] { "Fill" });
		}

		protected override void ApplyDropShadowDefaultSettings()
		{
			var color = new Color();
			color.ColorString = "rgba(95,95,95,0.5)";
			this.Model.ShadowColor = color;
			// Same heavier shadow as the plain area view: blur 5 and offset 5, 5.
			this.Model.ShadowBlur = 5;
			this.Model.ShadowOffsetX = 5;
			this.Model.ShadowOffsetY = 5;
		}
		#endregion //Methods
	}
	#endregion //PolarSplineAreaSeriesView
}

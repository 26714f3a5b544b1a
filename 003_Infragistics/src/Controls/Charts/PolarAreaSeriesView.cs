/*
 * Draws a polar area series as two paths built from one point list: a stroked outline and a filled
 * shape, each with a hit-test copy. RenderPolarArea fills both visible paths through the model's
 * current renderer, and ClearPolarArea empties all four paths; both mark the view dirty so a
 * redraw follows. SetupHitAppearanceOverride copies the visible geometry into the hit paths, so
 * hit testing matches the most recent render. RenderOverride draws either the hit pair or the
 * visible pair, fill first.
 */
using System.Collections.Generic;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable;
using Infragistics.Portable.Controls.Charts;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	#region PolarAreaSeriesView
	internal class PolarAreaSeriesView : PolarLineSeriesBaseView
	{
		#region Fields
		/// <summary>
		/// Visible outline; its geometry object is handed to _hitPolyline when hit appearance is
		/// set up.
		/// </summary>
		Path _polyline = new Path();
		Path _polygon = new Path();
		Path _hitPolyline = new Path();
		Path _hitPolygon = new Path();
		#endregion //Fields

		#region Properties
		/// <summary>
		/// The same model object given to the base constructor, kept with its concrete type so area
		/// members can be reached without casts.
		/// </summary>
		[WeakAttribute]
		protected PolarAreaSeries PolarAreaModel { get; set; }

		#endregion //Properties

		#region Constructor

		public PolarAreaSeriesView(PolarAreaSeries model) : base(model)
		{
			this.PolarAreaModel = model;
		}
		#endregion //Constructor

		#region Methods

		#region Public

		public override void OnInit()
		{
			base.OnInit();

			// Thumbnail views keep the marker type the model already has; only full views reset it
			// to the default.
			if (!this.IsThumbnailView)
			{
				this.PolarAreaModel.MarkerType =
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
		internal void ClearPolarArea()
		{
			_polygon.Data = null;
			_polyline.Data = null;
			_hitPolygon.Data = null;
			_hitPolyline.Data = null;
			MakeDirty();
		}

		internal void RenderPolarArea(IEnumerable<Point> points,
				double Resolution)
		{
			// Copying the sequence once lets both Render calls below work from the same points
			// instead of enumerating the source twice.
			List<Point> pointList = new List<Point>(points);
			
			PolarAreaModel.CurrentRenderer.Render(_polyline, pointList, Resolution);
			PolarAreaModel.CurrentRenderer.Render(_polygon, pointList, Resolution);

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

			#region poly hit

			this._hitPolyline.Data = this._polyline.Data;

			this._hitPolyline.Stroke = hitBrush;
			// Three units wider than the visible stroke, so the hit region reaches past the drawn
			// line.
			this._hitPolyline.StrokeThickness = this.Model.ActualThickness + 3;

			#endregion //poly hit

			#region polygon hit

			this._hitPolygon.Data = this._polygon.Data;

			this._hitPolygon.Fill = hitBrush;
			// Fully opaque, so every pixel of the fill counts in the hit pass whatever the visible
			// opacity.
			this._hitPolygon.Opacity = 1;


			#endregion //polygon hit
		}

		protected override void RenderOverride(Infragistics.RenderingContext context, bool isHitContext)
		{
			base.RenderOverride(context, isHitContext);
			if (context.ShouldRender)
			{
				if (isHitContext)
				{
					// Fill is drawn before the outline so the outline sits on top, in both the hit
					// pass and the normal pass.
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

			// The outline is exported as "polarShape" tagged "Main", and the fill as "fillShape"
			// tagged "Fill".
			this.Model.SeriesVisualDataManager.ExportPathData(svd, _polyline, "polarShape", new string[] { "Main" });
			this.Model.SeriesVisualDataManager.ExportPathData(svd, _polygon, "fillShape", new string[] { "Fill" });
		}

		protected override void ApplyDropShadowDefaultSettings()
		{
			// Area series get a heavier shadow than the line base: blur 5 and offset 5 right, 5
			// down; UseSingleShadow is not set here.
			var color = new Color();
			color.ColorString = "rgba(95,95,95,0.5)";
			this.Model.ShadowColor = color;
			this.Model.ShadowBlur = 5;
			this.Model.ShadowOffsetX = 5;
			this.Model.ShadowOffsetY = 5;
		}
		#endregion //Methods

	}
	#endregion //PolarAreaSeriesView
}

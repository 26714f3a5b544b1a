/*
 * Draws a spline series as three paths: a lower line, an upper line and a translucent fill between
 * them. RasterizeSpline builds their geometry through the model's line rasterizer, and
 * ClearSplineLines erases it; each call marks the view dirty so the next render pass picks up the
 * change. Before a hit-test pass, SetupHitAppearanceOverride copies the current geometry onto a
 * parallel set of hit paths painted with the hit brush. RenderOverride then draws either the hit
 * set or the visible set, and ExportViewShapes publishes the three visible paths under named shape
 * keys.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;


namespace Infragistics.Controls.Charts
{
    internal class SplineSeriesView : SplineSeriesBaseView
    {
        [Weak]
		protected SplineSeries SplineModel
		{
			get;
			set;
		}

        /// <summary>
        /// Visible paths filled by the rasterizer. They are exposed as Line0, FillArea and Line1,
        /// and exported as the lower, translucent and upper shapes.
        /// </summary>
        Path polyline0 = new Path();
        Path polygon01 = new Path();
        Path polyline1 = new Path();

        /// <summary>
        /// Used for hit testing.
        /// </summary>
        private Path _hitPolyline1 = new Path();
        /// <summary>
        /// Used for hit testing.
        /// </summary>
        private Path _hitPolyline0 = new Path();
        /// <summary>
        /// Used for hit testing.
        /// </summary>
        private Path _hitPolygon01 = new Path();

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="SplineSeriesView"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        public SplineSeriesView( SplineSeries model )
            : base( model )
        {
            this.SplineModel = model;
        }
        #endregion  // Constructor

        #region Base class overrides

        #region OnInit
        /// <summary>
        /// After base initialization, views that are not thumbnails reset the model's marker type
        /// to the marker-series default. Thumbnail views leave the marker type unchanged.
        /// </summary>
        public override void OnInit()
        {
            base.OnInit();
            if (!this.IsThumbnailView)
                this.SplineModel.MarkerType = Defaults.MarkerSeries_MarkerType;
        }
        #endregion

        #endregion

        #region Public Properties

        #region Line0

        public Path Line0
        {
            get
            {
                return this.polyline0;
            }
        }
        #endregion  // Line0

        #region Line1

        public Path Line1
        {
            get
            {
                return this.polyline1;
            }
        }
        #endregion  // Line1

        #region FillArea

        public Path FillArea
        {
            get
            {
                return this.polygon01;
            }
        }
        #endregion  // FillArea

        #endregion // Public Properties

        #region Methods

        #region ClearSplineLines
        /// <summary>
        /// Nulls the geometry of all three visible paths. The hit paths keep their previous Data
        /// until SetupHitAppearanceOverride copies it again.
        /// </summary>
        internal void ClearSplineLines()
        {
            this.polygon01.Data = null;
            this.polyline0.Data = null;
            this.polyline1.Data = null;
            this.MakeDirty();

        }
        #endregion //ClearSplineLines

        #region RasterizeSpline
        /// <summary>
        /// The sorting-axis flag lives on the model's rasterizer, so it is refreshed from the
        /// current x axis before each rasterization. The rasterizer then writes into the three
        /// visible paths, and the view is marked dirty so they are repainted.
        /// </summary>
        internal void RasterizeSpline(int count, List<double[]> buckets, bool useX0AsX1,
            UnknownValuePlotting unknownValuePlotting, Clipper clipper, int bucketSize, double resolution)
        {
            this.SplineModel.LineRasterizer.IsSortingAxis = this.CategoryModel.GetXAxis() is ISortingAxis;
            this.SplineModel.LineRasterizer.RasterizePolylinePaths(this.polyline0, this.polygon01, this.polyline1,
                count, buckets, useX0AsX1, unknownValuePlotting, clipper,
                bucketSize, resolution);

            this.MakeDirty();
        }
        #endregion //RasterizeSpline

        #endregion // Methods

        #region Overrides

        #region SetupHitAppearanceOverride
        /// <summary>
        /// Copies the Data references that the visible paths hold at call time, so the hit geometry
        /// matches whatever was last rasterized. Lines are stroked 3 units thicker than
        /// ActualThickness (for example, 2 becomes 5) to widen the clickable band. The fill is
        /// forced opaque so every pixel inside the area registers.
        /// </summary>
        protected override void SetupHitAppearanceOverride()
        {

            base.SetupHitAppearanceOverride();

            this._hitPolyline0.Data = this.polyline0.Data;
            this._hitPolyline1.Data = this.polyline1.Data;
            this._hitPolygon01.Data = this.polygon01.Data;

            Brush hitBrush = this.GetHitBrush();

            this._hitPolyline0.Stroke = hitBrush;
            this._hitPolyline0.StrokeThickness = this.Model.ActualThickness + 3;
            this._hitPolyline1.Stroke = hitBrush;
            this._hitPolyline1.StrokeThickness = this.Model.ActualThickness + 3;

            this._hitPolygon01.Fill = hitBrush;
            this._hitPolygon01.Opacity = 1;
        }
        #endregion //SetupHitAppearanceOverride

        #region RenderOverride
        /// <summary>
        /// Draws the fill first and then the lines, so the lines sit on top of the area. Nothing is
        /// drawn when the context reports ShouldRender as false.
        /// </summary>
        protected override void RenderOverride(RenderingContext context, bool isHitContext)
        {
            base.RenderOverride(context, isHitContext);

            if (context.ShouldRender)
            {
                if (isHitContext)
                {
                    context.RenderPath(_hitPolygon01);
                    context.RenderPath(_hitPolyline0);
                    context.RenderPath(_hitPolyline1);
                }
                else
                {
                    context.RenderPath(this.polygon01);
                    context.RenderPath(this.polyline0);
                    context.RenderPath(this.polyline1);
                }
            }
        }
        #endregion //RenderOverride

        #region ExportViewShapes
        /// <summary>
        /// The lower line is tagged both Lower and Main, which marks it as the series' primary
        /// shape in the exported data.
        /// </summary>
        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);
            Model.SeriesVisualDataManager.ExportPathData(svd, this.polyline0,
                "lowerShape", new string[] { "Lower", "Main" });
            Model.SeriesVisualDataManager.ExportPathData(svd, this.polyline1,
                "upperShape", new string[] { "Upper" });
            Model.SeriesVisualDataManager.ExportPathData(svd, this.polygon01,
                "translucentShape", new string[] { "Translucent" });

        }
        #endregion //ExportViewShapes

        #endregion // Overrides
    }
}

/*
 * Draws a step line series from three paths: a lower line, an upper line and a translucent area
 * between them. The model's line rasterizer writes their geometry in RasterizeStepLine, and
 * ClearStepLine empties it; both calls mark the view dirty. SetupHitAppearanceOverride mirrors the
 * geometry onto hit paths drawn with the hit brush. RenderOverride draws the hit set or the
 * visible set when the context allows rendering, and ExportViewShapes publishes the visible paths.
 * The view also supplies drop-shadow defaults for the model.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;


namespace Infragistics.Controls.Charts
{
    internal class StepLineSeriesView : AnchoredCategorySeriesView
    {
        [Weak]
		protected StepLineSeries StepModel
		{
			get;
			set;
		}

        /// <summary>
        /// Visible paths exposed as Line0, FillArea and Line1. Their Data is written by the
        /// rasterizer and nulled by ClearStepLine.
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
        /// Initializes a new instance of the <see cref="StepLineSeriesView"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        public StepLineSeriesView( StepLineSeries model )
            : base( model )
        {
            this.StepModel = model;
        }
        #endregion  // Constructor

        #region Base class overrides
        #region OnInit
        /// <summary>
        /// Once base initialization has run, views that are not thumbnails reset the marker type to
        /// the column-series default.
        /// </summary>
        public override void OnInit()
        {
            base.OnInit();
            if (!this.IsThumbnailView)
                this.StepModel.MarkerType = Defaults.ColumnSeries_MarkerType;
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

        #region ClearStepLine
        internal void ClearStepLine()
        {
            this.polygon01.Data = null;
            this.polyline0.Data = null;
            this.polyline1.Data = null;
            this.MakeDirty();

        }
        #endregion //ClearStepLine

        #region RasterizeStepLine
        /// <summary>
        /// Uses the same RasterizePolylinePaths entry point as the spline view. The x-axis sorting
        /// flag is first refreshed on the model's rasterizer, then the three visible paths are
        /// rebuilt from the buckets, and finally the view is marked dirty for repaint.
        /// </summary>
        internal void RasterizeStepLine(int count, List<double[]> buckets, bool useX0AsX1,
            UnknownValuePlotting unknownValuePlotting, Clipper clipper, int bucketSize, double resolution)
        {
            this.StepModel.LineRasterizer.IsSortingAxis = this.CategoryModel.GetXAxis() is ISortingAxis;
            this.StepModel.LineRasterizer.RasterizePolylinePaths(this.polyline0, this.polygon01, this.polyline1,
                count, buckets, useX0AsX1, unknownValuePlotting, clipper,
                bucketSize, resolution);

            this.MakeDirty();
        }
        #endregion //RasterizeStepLine

        #region SetupHitAppearanceOverride
        /// <summary>
        /// Hit paths reuse the visible Data references current at call time. Lines are stroked at
        /// ActualThickness + 3 (for example, 1.5 becomes 4.5). The area gets an opaque hit fill so
        /// any pixel inside it registers.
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
        #endregion // Methods

        #region Overrides

        #region RenderOverride
        /// <summary>
        /// Draws the area before the two lines so the lines sit on top. When ShouldRender is false,
        /// neither set is drawn.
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
        /// The lower line is tagged both Lower and Main, making it the primary exported shape. The
        /// area is exported as the translucent shape.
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

        #region Base class overrides
        #region ApplyDropShadowDefaultSettings
        /// <summary>
        /// Shadow defaults applied to the model: a half-transparent grey, blur 3, offset 1 to the
        /// right and 4 down, with UseSingleShadow turned off.
        /// </summary>
        protected override void ApplyDropShadowDefaultSettings()
        {
            Color value = new Color();
            value.ColorString = "rgba(95,95,95,0.5)";
            this.Model.ShadowColor = value;
            this.Model.ShadowBlur = 3D;
            this.Model.ShadowOffsetX = 1D;
            this.Model.ShadowOffsetY = 4D;
            this.Model.UseSingleShadow = false;
        }

        #endregion //ApplyDropShadowDefaultSettings
        #endregion // Base class overrides
    }

}

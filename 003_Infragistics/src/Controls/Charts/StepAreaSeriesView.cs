/*
 * Draws a step area series as four paths: two filled polygons and two outlines, all produced
 * together by the model's line rasterizer from bucketed category data. RasterizeStepArea fills the
 * paths and ClearStepArea empties them, and each marks the view dirty for redraw. For hit testing,
 * SetupHitAppearanceOverride mirrors the current geometry onto four hit paths painted with the hit
 * brush. RenderOverride then draws either the hit set or the visible set, and ExportViewShapes
 * reports the outlines and polygons under the lower, upper, translucent and fill shape names.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;


namespace Infragistics.Controls.Charts
{
    internal class StepAreaSeriesView : AnchoredCategorySeriesView
    {
        [Weak]
		protected StepAreaSeries StepAreaModel
		{
			get;
			set;
		}

        /// <summary>
        /// Visible geometry written by the rasterizer. _polygon0 is exported as the fill shape,
        /// _polygon1 as the translucent shape, and the two polylines as the lower and upper
        /// outlines.
        /// </summary>
        Path _polygon0 = new Path();
        Path _polyline0 = new Path();
        Path _polygon1 = new Path();
        Path _polyline1 = new Path();

        /// <summary>
        /// Used for hit testing.
        /// </summary>
        private Path _hitPolygon0 = new Path();
        /// <summary>
        /// Used for hit testing.
        /// </summary>
        private Path _hitPolyline0 = new Path();
        /// <summary>
        /// Used for hit testing.
        /// </summary>
        private Path _hitPolygon1 = new Path();
        /// <summary>
        /// Used for hit testing.
        /// </summary>
        private Path _hitPolyline1 = new Path();

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="StepAreaSeriesView"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        public StepAreaSeriesView( StepAreaSeries model )
            : base( model )
        {
            this.StepAreaModel = model;
        }
        #endregion  // Constructor

        #region Base class overrides

        #region OnInit
        /// <summary>
        /// After base initialization, views that are not thumbnails reset the marker type to the
        /// column-series default. Thumbnail views leave it unchanged.
        /// </summary>
        public override void OnInit()
        {
            base.OnInit();
            if (!this.IsThumbnailView)
                this.StepAreaModel.MarkerType = Defaults.ColumnSeries_MarkerType;
        }
        #endregion

        #endregion

        #region Public Properties

        #region Polygon0

        public Path Polygon0
        {
            get
            {
                return this._polygon0;
            }
        }
        #endregion  // Polygon0

        #region Polyline0

        public Path Polyline0
        {
            get
            {
                return this._polyline0;
            }
        }
        #endregion  // Polyline0

        #region Polygon1

        public Path Polygon1
        {
            get
            {
                return this._polygon1;
            }
        }
        #endregion  // Polygon1

        #region Polyline1

        public Path Polyline1
        {
            get
            {
                return this._polyline1;
            }
        }
        #endregion  // Polyline1

        #endregion // Public Properties

        #region Methods

        #region ClearStepArea
        /// <summary>
        /// Nulls the Data of all four visible paths. The hit paths are left untouched until the
        /// next SetupHitAppearanceOverride.
        /// </summary>
        internal void ClearStepArea()
        {
            this._polygon0.Data = null;
            this._polygon1.Data = null;
            this._polyline0.Data = null;
            this._polyline1.Data = null;
            this.MakeDirty();
        }
        #endregion //ClearStepArea

        #region RasterizeStepArea

        /// <summary>
        /// Convenience overload that rasterizes with no clipper, passing null for it.
        /// </summary>
        public void RasterizeStepArea( int count, List<double[]> buckets, bool useX0AsX1, int bucketSize, double resolution,
            Action<PointCollection, PointCollection, PointCollection, PointCollection, bool> terminatePolygon,
            UnknownValuePlotting unknownValuePlotting)
        {
            this.RasterizeStepArea(count, buckets, useX0AsX1, bucketSize, resolution,
                terminatePolygon, unknownValuePlotting, null);
        }

        /// <summary>
        /// The sorting-axis flag is stored on the model's rasterizer, so it is refreshed from the
        /// current x axis before each rasterization. terminatePolygon is passed through to the
        /// rasterizer, which hands it four point collections and a flag. How the polygons are
        /// closed is therefore decided by the caller's callback.
        /// </summary>
        public void RasterizeStepArea(int count, List<double[]> buckets, bool useX0AsX1, int bucketSize, double resolution,
            Action<PointCollection, PointCollection, PointCollection, PointCollection, bool> terminatePolygon,
            UnknownValuePlotting unknownValuePlotting, Clipper clipper)
        {
            this.StepAreaModel.LineRasterizer.IsSortingAxis = this.CategoryModel.GetXAxis() is ISortingAxis;
            this.StepAreaModel.LineRasterizer.RasterizePolygonPaths(this._polygon0, this._polyline0, this._polygon1, this._polyline1,
                    count, buckets, useX0AsX1, bucketSize, resolution, terminatePolygon, unknownValuePlotting, clipper);

            this.MakeDirty();
        }
        #endregion //RasterizeStepArea

        #endregion // Methods

        #region Override

        #region SetupHitAppearanceOverride
        /// <summary>
        /// Copies the visible Data references onto the hit paths, so the hit geometry reflects
        /// whatever exists at call time. Both polygons get an opaque hit fill. Both outlines get
        /// the hit stroke at ActualThickness + 3, so a 1-unit outline is hit-tested as 4 units
        /// wide.
        /// </summary>
        protected override void SetupHitAppearanceOverride()
        {
            base.SetupHitAppearanceOverride();

            this._hitPolygon0.Data = this._polygon0.Data;
            this._hitPolyline0.Data = this._polyline0.Data;
            this._hitPolygon1.Data = this._polygon1.Data;
            this._hitPolyline1.Data = this._polyline1.Data;

            Brush hitBrush = this.GetHitBrush();

            this._hitPolygon0.Fill = hitBrush;
            this._hitPolygon0.Opacity = 1;
            this._hitPolygon1.Fill = hitBrush;
            this._hitPolygon1.Opacity = 1;
            this._hitPolyline0.Stroke = hitBrush;
            this._hitPolyline0.StrokeThickness = this.Model.ActualThickness + 3;
            this._hitPolyline1.Stroke = hitBrush;
            this._hitPolyline1.StrokeThickness = this.Model.ActualThickness + 3;
        }
        #endregion //SetupHitAppearanceOverride

        #region RenderOverride
        /// <summary>
        /// Both polygons are drawn before both outlines so the outlines stay on top. The hit pass
        /// and the visible pass use the same order.
        /// </summary>
        protected override void RenderOverride(RenderingContext context, bool isHitContext)
        {
            base.RenderOverride(context, isHitContext);

            if (isHitContext)
            {
                context.RenderPath(this._hitPolygon0);
                context.RenderPath(this._hitPolygon1);
                context.RenderPath(this._hitPolyline0);
                context.RenderPath(this._hitPolyline1);
            }
            else
            {
                context.RenderPath(this._polygon0);
                context.RenderPath(this._polygon1);
                context.RenderPath(this._polyline0);
                context.RenderPath(this._polyline1);
            }
        }
        #endregion //RenderOverride

        #region ExportViewShapes
        /// <summary>
        /// Here the upper outline, not the lower, carries the Main tag, which marks it as the
        /// primary exported shape of a step area.
        /// </summary>
        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);
            Model.SeriesVisualDataManager.ExportPathData(svd, this._polyline0,
                "lowerShape", new string[] { "Lower" });
            Model.SeriesVisualDataManager.ExportPathData(svd, this._polyline1,
                "upperShape", new string[] { "Upper", "Main" });
            Model.SeriesVisualDataManager.ExportPathData(svd, this._polygon1,
                "translucentShape", new string[] { "Translucent" });
            Model.SeriesVisualDataManager.ExportPathData(svd, this._polygon0,
                "fillShape", new string[] { "Fill" });
        }
        #endregion //ExportViewShapes
        #endregion // Override
    }
}

// Stand-in for the chart engine's AreaSeriesView: the view of an area series.
using System;
using System.Collections.Generic;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal class AreaSeriesView : AnchoredCategorySeriesView
    {
        public AreaSeriesView(AreaSeries model)
            : base(model)
        {
            this.AreaModel = model;
        }

        protected internal AreaSeries AreaModel { get; private set; }

        private readonly Path _line0 = new Path();
        private readonly Path _line1 = new Path();
        private readonly Path _polygon0 = new Path();
        private readonly Path _polygon1 = new Path();

        public Path Line0
        {
            get { return this._line0; }
        }

        public Path Line1
        {
            get { return this._line1; }
        }

        public Path Polygon0
        {
            get { return this._polygon0; }
        }

        public Path Polygon1
        {
            get { return this._polygon1; }
        }

        public void RasterizeArea(int count, List<double[]> buckets, bool useX0AsX1, int bucketSize, double resolution, Action<PointCollection, PointCollection, PointCollection, PointCollection, bool> terminatePolygon, UnknownValuePlotting unknownValuePlotting, Clipper clipper)
        {
            this.AreaModel.LineRasterizer.RasterizePolygonPaths(this._polygon0, this._line0, this._polygon1, this._line1, count, buckets, useX0AsX1, bucketSize, resolution, terminatePolygon, unknownValuePlotting, clipper);
        }

        public void ClearAreaLines()
        {
            this._line0.Data = null;
            this._line1.Data = null;
            this._polygon0.Data = null;
            this._polygon1.Data = null;
        }
    }
}

// Stand-in for the chart engine's CategoryLineRasterizer: turns category buckets into line and area figures (the stand-in draws nothing).
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    internal class CategoryLineRasterizer
    {
        public bool IsSortingAxis { get; set; }

        public void RasterizePolygonPaths(Path polygon0, Path polyline0, Path polygon1, Path polyline1, int count, List<double[]> buckets, bool useX0AsX1, int bucketSize, double resolution, Action<PointCollection, PointCollection, PointCollection, PointCollection, bool> terminatePolygon, UnknownValuePlotting unknownValuePlotting)
        {
            this.RasterizePolygonPaths(polygon0, polyline0, polygon1, polyline1, count, buckets, useX0AsX1, bucketSize, resolution, terminatePolygon, unknownValuePlotting, null);
        }

        public void RasterizePolygonPaths(Path polygon0, Path polyline0, Path polygon1, Path polyline1, int count, List<double[]> buckets, bool useX0AsX1, int bucketSize, double resolution, Action<PointCollection, PointCollection, PointCollection, PointCollection, bool> terminatePolygon, UnknownValuePlotting unknownValuePlotting, Clipper clipper)
        {
        }

        public void RasterizePolylinePaths(Path polyline0, Path polygon01, Path polyline1, int count, List<double[]> buckets, bool useX0AsX1, UnknownValuePlotting unknownValuePlotting, Clipper clipper, int bucketSize, double resolution)
        {
        }
    }
}

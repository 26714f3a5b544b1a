// Stand-in for the chart engine's CategoryLineRasterizer: turns category buckets (x, y0 [, y1]) into line and area figures of paths.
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

        // Each run of known points becomes an area figure: its top line, closed by the points
        // terminatePolygon adds (the baseline).
        public void RasterizePolygonPaths(Path polygon0, Path polyline0, Path polygon1, Path polyline1, int count, List<double[]> buckets, bool useX0AsX1, int bucketSize, double resolution, Action<PointCollection, PointCollection, PointCollection, PointCollection, bool> terminatePolygon, UnknownValuePlotting unknownValuePlotting, Clipper clipper)
        {
            PathGeometry fill0 = new PathGeometry();
            PathGeometry line0 = new PathGeometry();
            PathGeometry fill1 = new PathGeometry();
            PathGeometry line1 = new PathGeometry();
            foreach (List<Point[]> run in Runs(count, buckets, useX0AsX1, unknownValuePlotting))
            {
                PointCollection top0 = new PointCollection();
                PointCollection top1 = new PointCollection();
                foreach (Point[] pair in run)
                {
                    top0.Add(pair[0]);
                    top1.Add(pair[1]);
                }
                PointCollection area0 = new PointCollection(top0);
                PointCollection area1 = new PointCollection(top1);
                if (terminatePolygon != null)
                {
                    terminatePolygon(area0, top0, area1, top1, true);
                }
                AddFigure(fill0, Clip(area0, clipper), true);
                AddFigure(line0, Clip(top0, clipper), false);
                AddFigure(fill1, Clip(area1, clipper), true);
                AddFigure(line1, Clip(top1, clipper), false);
            }
            SetData(polygon0, fill0);
            SetData(polyline0, line0);
            SetData(polygon1, fill1);
            SetData(polyline1, line1);
        }

        // Each run of known points becomes a line figure for y0 and one for y1; the band
        // between them becomes a closed figure.
        public void RasterizePolylinePaths(Path polyline0, Path polygon01, Path polyline1, int count, List<double[]> buckets, bool useX0AsX1, UnknownValuePlotting unknownValuePlotting, Clipper clipper, int bucketSize, double resolution)
        {
            PathGeometry line0 = new PathGeometry();
            PathGeometry band = new PathGeometry();
            PathGeometry line1 = new PathGeometry();
            foreach (List<Point[]> run in Runs(count, buckets, useX0AsX1, unknownValuePlotting))
            {
                PointCollection top0 = new PointCollection();
                PointCollection top1 = new PointCollection();
                foreach (Point[] pair in run)
                {
                    top0.Add(pair[0]);
                    top1.Add(pair[1]);
                }
                PointCollection between = new PointCollection(top0);
                for (int i = top1.Count - 1; i >= 0; i--)
                {
                    between.Add(top1[i]);
                }
                AddFigure(line0, Clip(top0, clipper), false);
                AddFigure(band, Clip(between, clipper), true);
                AddFigure(line1, Clip(top1, clipper), false);
            }
            SetData(polyline0, line0);
            SetData(polygon01, band);
            SetData(polyline1, line1);
        }

        // Splits the buckets into runs of known points; an unknown value ends a run unless the
        // series interpolates across it.
        private static List<List<Point[]>> Runs(int count, List<double[]> buckets, bool useX0AsX1, UnknownValuePlotting unknownValuePlotting)
        {
            List<List<Point[]>> runs = new List<List<Point[]>>();
            List<Point[]> current = new List<Point[]>();
            int n = buckets == null ? 0 : Math.Min(count, buckets.Count);
            for (int i = 0; i < n; i++)
            {
                double[] bucket = buckets[i];
                if (bucket == null || bucket.Length < 2)
                {
                    continue;
                }
                double x0 = bucket[0];
                double y0 = bucket[1];
                double y1 = bucket.Length > 2 ? bucket[2] : y0;
                bool unknown = double.IsNaN(x0) || double.IsNaN(y0) || double.IsInfinity(x0) || double.IsInfinity(y0);
                if (unknown)
                {
                    if (unknownValuePlotting != UnknownValuePlotting.LinearInterpolate && current.Count > 0)
                    {
                        runs.Add(current);
                        current = new List<Point[]>();
                    }
                    continue;
                }
                current.Add(new Point[] { new Point(x0, y0), new Point(x0, double.IsNaN(y1) ? y0 : y1) });
            }
            if (current.Count > 0)
            {
                runs.Add(current);
            }
            return runs;
        }

        private static IList<Point> Clip(PointCollection points, Clipper clipper)
        {
            if (clipper == null)
            {
                return points;
            }
            List<Point> clipped = new List<Point>();
            clipper.Target = clipped;
            foreach (Point p in points)
            {
                clipper.Add(p);
            }
            clipper.Target = null;
            return clipped;
        }

        private static void AddFigure(PathGeometry geometry, IList<Point> points, bool isClosed)
        {
            if (points.Count < 2)
            {
                return;
            }
            PathFigure figure = new PathFigure();
            figure.StartPoint = points[0];
            figure.IsClosed = isClosed;
            figure.IsFilled = isClosed;
            PolyLineSegment segment = new PolyLineSegment();
            for (int i = 1; i < points.Count; i++)
            {
                segment.Points.Add(points[i]);
            }
            figure.Segments.Add(segment);
            geometry.Figures.Add(figure);
        }

        private static void SetData(Path path, PathGeometry geometry)
        {
            if (path != null)
            {
                path.Data = geometry;
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A class that building a collection of polylines from a stream of line segments.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class PolylineBuilder
    {
        /// <summary>
        /// Constructs a new instance of the <see cref="PolylineBuilder"/> class
        /// </summary>
        public PolylineBuilder()
        {
        }

        /// <summary>
        /// Clears the segments stored in the polylines.
        /// </summary>
        /// <remarks>This can be overridden to also clear other data stored in derived classes.</remarks>
        public virtual void Clear()
        {
            // Every polyline appears as a value in both maps, so both must be cleared together.
            byBegin.Clear();
            byEnd.Clear();
        }

        /// <summary>
        /// Returns the polylines built from the segments supplied via the <see cref="AddSegment"/> calls.
        /// </summary>
        /// <remarks>
        /// Each polyline is a list of indices for (x,y) points or (x,y,z) vertices.
        /// </remarks>
        /// <returns>List of polylines.</returns>
        public List<List<int>> GetPolylines()
        {
            List<List<int>> result = new List<List<int>>();
            // Every open or merged polyline has exactly one entry in byBegin, so each one is
            // listed once.
            foreach (List<int> polyline in byBegin.Values)
            {
                result.Add(polyline);
            }

            return result;
        }

        /// <summary>
        /// Adds a line segment.
        /// </summary>
        /// <param name="begin">The index of the beginning of the line segment.</param>
        /// <param name="end">The index of the end of the line segment.</param>
        public void AddSegment(int begin, int end)
        {
            List<int> byEndPolyline = null;
            List<int> byBeginPolyline = null;

            byEnd.TryGetValue(begin, out byEndPolyline);
            byBegin.TryGetValue(end, out byBeginPolyline);

            if (byEndPolyline == null && byBeginPolyline == null)
            {
                List<int> polyline = new List<int>();
                polyline.Add(begin);
                polyline.Add(end);
                byBegin.Add(begin, polyline);
                byEnd.Add(end, polyline);
            }
            else if (byEndPolyline == null && byBeginPolyline != null)
            {
                // Prepending changes the line's start key from end to begin.
                byBegin.Remove(end);
                byBeginPolyline.Insert(0, begin);
                byBegin.Add(begin, byBeginPolyline);
            }
            else if (byEndPolyline != null && byBeginPolyline == null)
            {
                // Appending changes the line's end key from begin to end.
                byEnd.Remove(begin);
                byEndPolyline.Add(end);
                byEnd.Add(end, byEndPolyline);
            }
            else if (byEndPolyline != null && byBeginPolyline != null)
            {
                // The segment joins a line's own tail to its head, so the line closes. Its byBegin
                // entry stays, so GetPolylines still lists it.
                if (byEndPolyline == byBeginPolyline)
                {
                    byEndPolyline.Add(end);
                    byEnd.Remove(begin);
                }
                else
                {
                    // The second line is absorbed into the first, so both of its keys are removed.
                    // The first line keeps its begin key and takes the second line's end.
                    byBegin.Remove(byBeginPolyline[0]);
                    byEnd.Remove(byBeginPolyline[byBeginPolyline.Count - 1]);

                    byEnd.Remove(byEndPolyline[byEndPolyline.Count - 1]);
                    byEndPolyline.AddRange(byBeginPolyline);
                    byEnd.Add(byEndPolyline[byEndPolyline.Count - 1], byEndPolyline);
                }
            }
        }

        // dictionary keyed from beginning index to polyline containing point index which starts a line segment
        protected Dictionary<int, List<int>> byBegin = new Dictionary<int, List<int>>();

        // dictionary keyed from ending index to polyline containing point index which ends a line segment
        protected Dictionary<int, List<int>> byEnd = new Dictionary<int, List<int>>();
    }

    /// <summary>
    /// A class that building a collection of polylines from a stream of line segments.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class ContourBuilder : PolylineBuilder
    {
        /// <summary>
        /// The integer constant used to build a 64 bit hash from the vertex indices.
        /// </summary>
        private const long HASH_CONSTANT = 1L << 32;

        /// <summary>
        /// Clears the segments stored in the polylines.
        /// </summary>
        /// <remarks>This can be overridden to also clear other data stored in derived classes.</remarks>
        public override void Clear()
        {
            base.Clear();
            dictionary.Clear();
            x.Clear();
            y.Clear();
        }

        /// <summary>
        /// The x coordinates of the vertices.
        /// </summary>
        public IList<float> X
        {
            get { return x; }
        }

        /// <summary>
        /// The y coordinates of the vertices.
        /// </summary>
        public IList<float> Y
        {
            get { return y; }
        }

        /// <summary>
        /// Calculates the point at which a contour intersects one edge of a triangle in 3D index space and returns the index of this intersection point.
        /// </summary>
        /// <param name="b">One index of the edge.</param>
        /// <param name="xb">The x coordinate of the projection of index <paramref name="b"/>.</param>
        /// <param name="yb">The y coordinate of the projection of index <paramref name="b"/>.</param>
        /// <param name="zb">The z coordinate of index <paramref name="b"/>.</param>
        /// <param name="e">The other index of the edge.</param>
        /// <param name="xe">The x coordinate of the projection of index <paramref name="e"/>.</param>
        /// <param name="ye">The y coordinate of the projection of index <paramref name="e"/>.</param>
        /// <param name="ze">The z coordinate of index <paramref name="e"/>.</param>
        /// <param name="z">The z value at which the contour is to be calculated.</param>
        /// <returns>The index of the contour intersection point.</returns>
        public int Point(int b, double xb, double yb, double zb, int e, double xe, double ye, double ze, double z)
        {
            // hash the two edge indices together (required for uniqueness)
            long index = Math.Min(b, e) + HASH_CONSTANT * Math.Max(b, e);

            int result = -1;
            if (!dictionary.TryGetValue(index, out result))
            {
                result = x.Count;

                // Linear interpolation along the edge. For example, zb 0, ze 10 and z 2.5 give r
                // 0.25. If zb equals ze the division gives NaN or infinity, so callers must pass
                // edges the level actually crosses.
                double r = (z - zb) / (ze - zb);

                dictionary.Add(index, result);
                x.Add((float)(xb + r * (xe - xb)));
                y.Add((float)(yb + r * (ye - yb)));
            }

            return result;
        }

        // the points keyed by an index
        private Dictionary<long, int> dictionary = new Dictionary<long, int>();

        // the x coordinate of the points
        private List<float> x = new List<float>();

        // the y coordinate of the points
        private List<float> y = new List<float>();
    }

    /// <summary>
    /// Fills triangles into an ARGB int buffer, blending the vertex values per pixel and mapping
    /// them through the color scale. It also writes index+1 per pixel into a buffer.
    /// </summary>
    [TSImportModule("igniteui-core/ColorUtil", "ColorUtil")]
    internal class TriangleRasterizer
    {
        internal int[] PixelData;

        private int _pixelWidth;
        private int _pixelHeight;


        private double _defaultMinimum = 0d;
        private double _defaultMaximum;
        private ColorScale _colorScale = null;
        private IList<double> _colorColumn = null;

        internal TriangleRasterizer(int[] imageData, ColorScale colorScale, double defaultMinimum, double defaultMaximum, IList<double> colorColumn, int pixelWidth, int pixelHeight)
        {
            if (imageData == null || colorScale == null || colorColumn == null)
                throw new Exception();

            PixelData = imageData;
            ColorScale = colorScale;
            ColorColumn = colorColumn;
            PixelWidth = pixelWidth;
            PixelHeight = pixelHeight;
            _defaultMinimum = defaultMinimum;
            _defaultMaximum = defaultMaximum;
        }

        private class PointAndValue
        {
            internal Point Point { get; set; }
            internal double Value { get; set; }
        }

        private int PixelWidth
        {
            get { return _pixelWidth; }
            set { _pixelWidth = value; }
        }

        private int PixelHeight
        {
            get { return _pixelHeight; }
            set { _pixelHeight = value; }
        }
        private double DefaultMinimum
        {
            get { return _defaultMinimum; }
            set { _defaultMinimum = value; }
        }

        private double DefaultMaximum
        {
            get { return _defaultMaximum; }
            set { _defaultMaximum = value; }
        }

        private ColorScale ColorScale
        {
            get { return _colorScale; }
            set { _colorScale = value; }
        }

        private IList<double> ColorColumn
        {
            get { return _colorColumn; }
            set { _colorColumn = value; }
        }

        /// <summary>
        /// Uses scan lines: rows from the top vertex to the middle one, then from the middle to the
        /// bottom, each filled by interpolating along the two edges.
        /// </summary>
        internal void RasterizeTriangle(int index, int[] indexBuffer, Point p0, Point p1, Point p2, double value0, double value1, double value2)
        {
            var width = _pixelWidth;
            var height = _pixelHeight;
            // Sort P0.Y < P1.Y < P2.Y
            if (p1.Y > p2.Y)
            {
                Point tempP = p1;
                p1 = p2;
                p2 = tempP;
                double tempValue = value1;
                value1 = value2;
                value2 = tempValue;
            }
            if (p0.Y > p2.Y)      // Control if p0 is max
            {
                Point tempP = p0;
                p0 = p2;
                p2 = tempP;
                double tempValue = value0;
                value0 = value2;
                value2 = tempValue;
            }
            if (p0.Y > p1.Y)
            {
                Point tempP = p0;
                p0 = p1;
                p1 = tempP;
                double tempValue = value0;
                value0 = value1;
                value1 = tempValue;
            }

            int topY = (int)Math.Round(p0.Y);
            int middleY = (int)Math.Round(p1.Y);
            int bottomY = (int)Math.Round(p2.Y);

            // A triangle flat after rounding covers no rows; this also keeps the divisor bottomY -
            // topY from being zero below.
            if (bottomY == topY)
                return;

            // One NaN vertex value would make every pixel NaN, so the whole triangle is skipped.
            if (double.IsNaN(value0) || double.IsNaN(value1) || double.IsNaN(value2))
                return;

            // Now P0.Y < P1.Y < P2.Y
            // Triangle can be left-oriented or right-oriented
            // In their rasterization orientation of triangles doesn't change only routes of edges between vertices.
            // But knowledge of the orientation absolutely needed for clipping that is done in RasterizeLine function

            bool isLeftOrientation = ((p1.X - p0.X) * (p2.Y - p0.Y) - (p2.X - p0.X) * (p1.Y - p0.Y) >= 0);

            int y0 = Math.Max(0, topY);
            int end = Math.Min(height - 1, middleY);
            // Rows before the middle vertex only; when topY equals middleY the loop never runs, so
            // there is no zero division.
            for (int row = y0; row < end; row++)
            {
                double alpha = (row - topY) / (double)(middleY - topY);
                double x0 = p0.X + alpha * (p1.X - p0.X);
                double v0 = value0 + alpha * (value1 - value0);

                double alpha1 = (row - topY) / (double)(bottomY - topY);
                double x1 = p0.X + alpha1 * (p2.X - p0.X);
                double v1 = value0 + alpha1 * (value2 - value0);

                if (isLeftOrientation)
                {
                    RasterizeLine(index, indexBuffer, row, (int)Math.Floor(x1),
                                                            (int)Math.Ceiling(x0),
                                                            v1, v0);

                }
                else
                {
                    RasterizeLine(index, indexBuffer, row, (int)Math.Floor(x0),
                                                            (int)Math.Ceiling(x1),
                                                            v0, v1);

                }

            }

            if (middleY > height - 1 || bottomY < 0)
                return;

            // The lower half runs at least once because it is a do-while. The first row starts
            // at p1, where beta is 0, unless p1 lies above the image.
            y0 = Math.Min(height - 1, Math.Max(0, middleY));
            end = Math.Min(height - 1, bottomY);
            double beta = y0 > middleY ? (y0 - middleY) / (double)(bottomY - middleY) : 0;
            double x00 = p1.X + beta * (p2.X - p1.X);
            double v00 = value1 + beta * (value2 - value1);
            int y = y0;

            double betaDenominator = bottomY - topY;
            double alphaDenominator = bottomY - middleY;

            double alm = (y - topY) / betaDenominator;

            double x11 = p0.X + alm * (p2.X - p0.X);
            double v11 = value0 + alm * (value2 - value0);
            do
            {

                if (isLeftOrientation)
                {
                    RasterizeLine(index, indexBuffer, y, (int)Math.Floor(x11),
                                                            (int)Math.Ceiling(x00),
                                                            v11, v00);
                }
                else
                {
                    RasterizeLine(index, indexBuffer, y, (int)Math.Floor(x00),
                                                        (int)Math.Ceiling(x11),
                                                        v00, v11);

                }

                ++y;
                // When middleY equals bottomY this divides by zero, but the loop ends because y
                // reaches end.
                beta = ((y - middleY) / alphaDenominator);
                x00 = p1.X + beta * (p2.X - p1.X);
                v00 = value1 + beta * (value2 - value1);

                alm = (y - topY) / betaDenominator;

                x11 = p0.X + alm * (p2.X - p0.X);
                v11 = value0 + alm * (value2 - value0);

            }
            while (y < end);

        }

        /// <summary>
        /// Columns are clamped to the image, but the values are still interpolated from the
        /// unclamped x0, so the colors stay correct at the clip edge.
        /// </summary>
        private void RasterizeLine(int index, int[] indexBuffer, int y, int x0, int x1, double value0, double value1)
        {
            var width = _pixelWidth;
            int start = x0 > 0 ? x0 : 0;
            int end = x1 < (width - 1) ? x1 : width - 1;

            double valueDif = value1 - value0;
            // When x0 equals x1 this is infinity, and the single pixel gets NaN from 0 times
            // infinity.
            double oneToXDif = 1.0 / (x1 - x0);

            var colorColumn = _colorColumn;
            var defaultMinimum = _defaultMinimum;
            var defaultMaximum = _defaultMaximum;

            int linestart = y * width;

            for (int i = start; i <= end; ++i)
            {
                double interpolation = value0 + valueDif * (i - x0) * oneToXDif;
                Color c = _colorScale.GetColor(interpolation, defaultMinimum, defaultMaximum, colorColumn);

                // Fully transparent colors leave both the pixel and the index untouched, so what
                // lies below stays visible and hittable.
                if (c.A != 0x00)
                {
                    PixelData[y * width + i] = ColorUtil.ColorToInt(c);
                    // Stored as index+1 so that 0 in the index buffer means no triangle covers
                    // that pixel.
                    indexBuffer[linestart + i] = index + 1;

                }

            }


        }


        public void PostRasterize()
        {
        }


    }
}

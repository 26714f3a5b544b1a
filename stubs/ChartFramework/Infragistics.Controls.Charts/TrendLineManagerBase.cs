// Stand-in for the chart engine's TrendLineManagerBase<T>: keeps a series' trend column and coefficients and the polyline the trend is drawn with.
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    internal abstract class TrendLineManagerBase<T> : ITrendLineManager
    {
        private readonly List<T> _trendColumn = new List<T>();
        private readonly Polyline _trendPolyline = new Polyline();
        private Canvas _rootCanvas;
        private Series _owner;

        public abstract TrendLineManagerType ManagerType { get; }

        public Polyline TrendPolyline
        {
            get { return _trendPolyline; }
        }

        public double[] TrendCoefficients { get; set; }

        public List<T> TrendColumn
        {
            get { return _trendColumn; }
        }

        protected Canvas RootCanvas
        {
            get { return _rootCanvas; }
        }

        protected Series Owner
        {
            get { return _owner; }
        }

        protected bool IsFit(TrendLineType trendLineType)
        {
            switch (trendLineType)
            {
                case TrendLineType.LinearFit:
                case TrendLineType.QuadraticFit:
                case TrendLineType.CubicFit:
                case TrendLineType.QuarticFit:
                case TrendLineType.QuinticFit:
                case TrendLineType.LogarithmicFit:
                case TrendLineType.ExponentialFit:
                case TrendLineType.PowerLawFit:
                    return true;
                default:
                    return false;
            }
        }

        protected bool IsAverage(TrendLineType trendLineType)
        {
            switch (trendLineType)
            {
                case TrendLineType.SimpleAverage:
                case TrendLineType.ExponentialAverage:
                case TrendLineType.ModifiedAverage:
                case TrendLineType.CumulativeAverage:
                case TrendLineType.WeightedAverage:
                    return true;
                default:
                    return false;
            }
        }

        protected void FlattenTrendLine(List<Point> trend, TrendResolutionParams trendResolutionParams, List<Point> flattenedPoints)
        {
            this.FlattenTrendLine(trend, trendResolutionParams, flattenedPoints, null);
        }

        // Copies the usable (non-NaN) trend points, in order, into the flattened list.
        protected void FlattenTrendLine(List<Point> trend, TrendResolutionParams trendResolutionParams, List<Point> flattenedPoints, Clipper clipper)
        {
            // The resolution parameters and the clipper are ignored in this stub, whereas the
            // engine also thins the points to the pixel resolution and clips them to the viewport.
            if (trend == null || flattenedPoints == null)
            {
                return;
            }

            foreach (Point point in trend)
            {
                if (!double.IsNaN(point.X) && !double.IsNaN(point.Y))
                {
                    flattenedPoints.Add(point);
                }
            }
        }

        public void RasterizeTrendLine(List<Point> trendPoints)
        {
            this.RasterizeTrendLine(trendPoints, null);
        }

        public void RasterizeTrendLine(List<Point> trendPoints, Clipper clipper)
        {
            // The clipper is ignored in this stub, whereas the engine feeds the points through it
            // so that only the visible part reaches the polyline.
            _trendPolyline.Points.Clear();
            if (trendPoints == null)
            {
                return;
            }

            foreach (Point point in trendPoints)
            {
                _trendPolyline.Points.Add(point);
            }
        }

        public void AttachPolyLine(Canvas rootCanvas, Series owner)
        {
            // This stub keeps only the references, whereas the engine also places the trend
            // polyline on the canvas, and Detach takes it off again.
            _rootCanvas = rootCanvas;
            _owner = owner;
        }

        public void Detach()
        {
            _rootCanvas = null;
            _owner = null;
        }

        public void ClearPoints()
        {
            _trendPolyline.Points.Clear();
        }

        public void Reset()
        {
            this.TrendCoefficients = null;
            _trendColumn.Clear();
            _trendPolyline.Points.Clear();
        }

        public void DataUpdated(FastItemsSourceEventAction action, int position, int count, string propertyName)
        {
            // Any data change makes the cached trend stale.
            this.Reset();
        }

        public bool PropertyUpdated(object sender, string propertyName, object oldValue, object newValue)
        {
            switch (propertyName)
            {
                case "TrendLineType":
                case "TrendLinePeriod":
                case "ItemsSource":
                    this.Reset();
                    return true;
                default:
                    return false;
            }
        }
    }
}

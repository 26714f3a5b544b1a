// Stand-in for the chart engine's CategorySeries: the base of category series.
using System;
using System.Collections;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal abstract class CategorySeries : MarkerSeries
    {
        private readonly CategorySeriesRenderManager _renderManager = new CategorySeriesRenderManager();

        internal CategoryFramePreparer FramePreparer { get; set; }

        internal CategorySeriesRenderManager RenderManager
        {
            get { return this._renderManager; }
        }

        internal CategorySeriesView CategoryView
        {
            get { return this.View as CategorySeriesView; }
        }

        internal CategoryFrame CurrentFrame { get; set; }

        internal Axis CachedXAxis
        {
            get { return this.GetXAxis(); }
        }

        internal void RegisterForAxis(Axis axis)
        {
            if (axis != null && !axis.Series.Contains(this))
            {
                axis.Series.Add(this);
            }
        }

        internal void DeregisterForAxis(Axis axis)
        {
            if (axis != null)
            {
                axis.Series.Remove(this);
            }
        }

        private bool _isSplineShapePartOfRange;

        internal bool IsSplineShapePartOfRange
        {
            get
            {
                return this._isSplineShapePartOfRange;
            }
            set
            {
                bool oldValue = this._isSplineShapePartOfRange;
                this._isSplineShapePartOfRange = value;
                this.RaisePropertyChanged("IsSplineShapePartOfRange", oldValue, value);
            }
        }

        // Whether the curve of a spline (not only its points) counts toward the value range.
        public virtual void SetSplinePartOfRange(bool isSplinePartOfRange)
        {
            this.IsSplineShapePartOfRange = isSplinePartOfRange;
        }

        internal virtual bool ShouldOverrideCategoryStyle()
        {
            return this.IsCustomCategoryStyleAllowed;
        }

        internal virtual int GetBucketSize(SeriesView view)
        {
            CategorySeriesView categoryView = view as CategorySeriesView;
            return categoryView != null && categoryView.BucketCalculator != null ? categoryView.BucketCalculator.BucketSize : 1;
        }

        internal virtual int GetFirstBucket(SeriesView view)
        {
            CategorySeriesView categoryView = view as CategorySeriesView;
            return categoryView != null && categoryView.BucketCalculator != null ? categoryView.BucketCalculator.FirstBucket : 0;
        }

        internal virtual bool TestMarkersOver(Point position, bool isFinger)
        {
            return false;
        }

        internal virtual bool TestHighLowStrokeOver(Point position, bool isFinger)
        {
            return false;
        }

        internal virtual AxisRange ExpandRangeForMargin(AxisRange range, NumericAxisBase axis, Rect forWindow)
        {
            return range;
        }

        internal virtual Clipper GetLineClipper(List<double[]> buckets, int endIndex, Rect viewport, Rect windowRect)
        {
            return this.GetLineClipper(buckets, endIndex, viewport, windowRect, false);
        }

        // A clipper for the viewport grown by a little, so lines leave the plot area cleanly.
        internal virtual Clipper GetLineClipper(List<double[]> buckets, int endIndex, Rect viewport, Rect windowRect, bool isArea)
        {
            return new Clipper(new Rect(viewport.Left - 2, viewport.Top - 2, viewport.Width + 4, viewport.Height + 4), isArea);
        }

        // Closes an area's top line down to the bottom of the viewport.
        protected void TerminatePolygon(PointCollection polygon, int count, SeriesView view)
        {
            if (polygon == null || polygon.Count == 0 || view == null)
            {
                return;
            }
            double baseline = view.Viewport.Bottom;
            Point first = polygon[0];
            Point last = polygon[polygon.Count - 1];
            polygon.Add(new Point(last.X, baseline));
            polygon.Add(new Point(first.X, baseline));
        }

        internal object[] GetCategoryItemsHelper(int startIndex, int endIndex, Axis axis)
        {
            CategoryAxisBase categoryAxis = axis as CategoryAxisBase;
            IList items = categoryAxis != null ? categoryAxis.ItemsSource as IList : null;
            if (items == null || startIndex > endIndex)
            {
                return new object[0];
            }
            List<object> result = new List<object>();
            for (int i = Math.Max(0, startIndex); i <= endIndex && i < items.Count; i++)
            {
                result.Add(items[i]);
            }
            return result.ToArray();
        }

        // The fractional item index under world along the category axis.
        internal double GetExactUnsortedItemIndexHelper(Point world, CategoryAxisBase axis)
        {
            if (axis == null || this.SeriesViewer == null)
            {
                return double.NaN;
            }
            Rect window = this.SeriesViewer.WindowRect;
            Rect viewport = axis.ViewportRect;
            ScalerParams p = new ScalerParams(window, viewport, axis.IsInverted);
            double scaled = axis.IsVertical ? viewport.Top + world.Y * viewport.Height : viewport.Left + world.X * viewport.Width;
            return axis.GetUnscaledValue(scaled, p);
        }

        // The viewport position of the series value under world.
        internal Point GetSeriesValuePositionHelper(Point world, bool useInterpolation, bool skipUnknowns, double offset, NumericAxisBase valueAxis, CategoryAxisBase categoryAxis)
        {
            return new Point(double.NaN, double.NaN);
        }

        // The stand-in applies no per-category style overrides.
        internal void PerformCategoryStyleOverride(List<double[]> buckets, int selectedIndex, int count, Axis xAxis, ScalerParams p, bool isThumbnail)
        {
        }

        // The distance, along the category axis, from world to the item at index.
        internal double GetDistanceToIndexHelper(Point world, int index, Axis axis, ScalerParams p, double offset, int count, Func<Point, double> getExactUnsortedIndex)
        {
            if (axis == null || index < 0 || index >= count)
            {
                return double.PositiveInfinity;
            }
            double position = axis.GetScaledValue(index, p) + offset;
            double target = axis.IsVertical ? p.ViewportRect.Top + world.Y * p.ViewportRect.Height : p.ViewportRect.Left + world.X * p.ViewportRect.Width;
            return Math.Abs(position - target);
        }

        // The value of the column at the item under world: the nearest item, or a blend of the two
        // items around it when interpolating.
        internal double GetSeriesValueHelper(IList<double> column, Point world, CategoryAxisBase axis, ScalerParams p, double offset, Func<Point, double> getExactUnsortedIndex, bool useInterpolation, bool skipUnknowns)
        {
            if (column == null || column.Count == 0 || getExactUnsortedIndex == null)
            {
                return double.NaN;
            }
            double exact = getExactUnsortedIndex(world);
            if (double.IsNaN(exact))
            {
                return double.NaN;
            }
            exact = Math.Max(0.0, Math.Min(column.Count - 1, exact));
            if (!useInterpolation)
            {
                return column[(int)Math.Round(exact)];
            }
            int low = (int)Math.Floor(exact);
            int high = Math.Min(column.Count - 1, low + 1);
            double a = column[low];
            double b = column[high];
            if (double.IsNaN(a) || double.IsNaN(b))
            {
                return skipUnknowns ? (double.IsNaN(a) ? b : a) : double.NaN;
            }
            return a + (b - a) * (exact - low);
        }

        public event AssigningCategoryStyleEventHandler AssigningCategoryStyle;

        public event AssigningCategoryMarkerStyleEventHandler AssigningCategoryMarkerStyle;

        protected void RaiseAssigningCategoryStyle(AssigningCategoryStyleEventArgs args)
        {
            if (this.AssigningCategoryStyle != null)
            {
                this.AssigningCategoryStyle(this, args);
            }
        }

        protected void RaiseAssigningCategoryMarkerStyle(AssigningCategoryMarkerStyleEventArgs args)
        {
            if (this.AssigningCategoryMarkerStyle != null)
            {
                this.AssigningCategoryMarkerStyle(this, args);
            }
        }

        // The items of the series between two indexes, both included.
        public virtual object[] GetCategoryItems(int startIndex, int endIndex)
        {
            // Always an empty array in this stub, whatever the indexes; the library returns the
            // series' data items from startIndex to endIndex.
            return new object[0];
        }

        protected internal virtual CategoryAxisBase GetCategoryAxis()
        {
            return default(CategoryAxisBase);
        }

        public virtual double GetCategoryWidth()
        {
            // Always 0 here; the library returns the width of the category the series' items are
            // grouped in.
            return default(double);
        }

        protected internal virtual SeriesPlotAreaMarginHorizontalMode GetDesiredPlotAreaMarginHorizontalMode()
        {
            return default(SeriesPlotAreaMarginHorizontalMode);
        }

        protected internal virtual SeriesPlotAreaMarginVerticalMode GetDesiredPlotAreaMarginVerticalMode()
        {
            return default(SeriesPlotAreaMarginVerticalMode);
        }

        protected internal virtual double GetDistanceToIndex(Point world, int index, Axis axis, ScalerParams p, double offset)
        {
            return default(double);
        }

        public virtual int GetNextOrExactIndex(Point world, bool skipUnknowns)
        {
            // Always 0 in this stub, with world and skipUnknowns ignored; the library returns the
            // index of the item at or after the given world position.
            return default(int);
        }

        public virtual double GetOffsetValue()
        {
            // Always 0 here; the library returns the offset that places the series' items within
            // their category.
            return default(double);
        }

        public virtual int GetPreviousOrExactIndex(Point world, bool skipUnknowns)
        {
            // Always 0 in this stub as well, whatever the arguments; the library returns the index
            // of the item at or before the world position.
            return default(int);
        }

        public virtual double GetSeriesValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            // Always 0 in this stub for any world position; the library returns the series value
            // found there, interpolated between neighbouring items when useInterpolation is set.
            return default(double);
        }

        protected internal virtual NumericAxisBase GetValueAxis()
        {
            return default(NumericAxisBase);
        }

        protected internal virtual AxisRange GetVisibleRange([SwiftMutableParameter] Rect forWindow)
        {
            return default(AxisRange);
        }

        internal virtual Axis GetXAxis()
        {
            // Null in this stub unless a subclass overrides it, so CachedXAxis is null too; the
            // library returns the axis the series is plotted against.
            return default(Axis);
        }

        internal virtual Axis GetYAxis()
        {
            // Null in this stub unless a subclass overrides it; the library returns the series'
            // value axis or category axis on the vertical side.
            return default(Axis);
        }

        public virtual bool IsVertical { get { return default(bool); } }

        internal virtual bool UpdateNumericAxisRange()
        {
            return default(bool);
        }

        protected virtual CategoryTransitionInMode GetDefaultTransitionInMode()
        {
            return CategoryTransitionInMode.Auto;
        }

        public virtual bool IsAreaOrLine { get { return false; } }

        public virtual bool IsLineOnly { get { return false; } }

        /// <summary>
        /// How the series sits in the category slots; series that fix their mode set it in the constructor.
        /// </summary>
        internal CategoryMode CategoryMode { get; set; }

        internal virtual CategoryMode PreferredCategoryMode(CategoryAxisBase axis)
        {
            return this.CategoryMode;
        }

        internal virtual void RenderFrame(CategoryFrame frame, CategorySeriesView view)
        {
        }

        private bool _isCustomCategoryStyleAllowed;

        public bool IsCustomCategoryStyleAllowed
        {
            get
            {
                return this._isCustomCategoryStyleAllowed;
            }
            set
            {
                bool oldValue = this._isCustomCategoryStyleAllowed;
                this._isCustomCategoryStyleAllowed = value;
                this.RaisePropertyChanged("IsCustomCategoryStyleAllowed", oldValue, value);
            }
        }

        private bool _isCustomCategoryMarkerStyleAllowed;

        public bool IsCustomCategoryMarkerStyleAllowed
        {
            get
            {
                return this._isCustomCategoryMarkerStyleAllowed;
            }
            set
            {
                bool oldValue = this._isCustomCategoryMarkerStyleAllowed;
                this._isCustomCategoryMarkerStyleAllowed = value;
                this.RaisePropertyChanged("IsCustomCategoryMarkerStyleAllowed", oldValue, value);
            }
        }

        private bool _isTransitionInEnabled;

        public bool IsTransitionInEnabled
        {
            get
            {
                return this._isTransitionInEnabled;
            }
            set
            {
                bool oldValue = this._isTransitionInEnabled;
                this._isTransitionInEnabled = value;
                this.RaisePropertyChanged("IsTransitionInEnabled", oldValue, value);
            }
        }

        private bool _useHighMarkerFidelity;

        public bool UseHighMarkerFidelity
        {
            get
            {
                return this._useHighMarkerFidelity;
            }
            set
            {
                bool oldValue = this._useHighMarkerFidelity;
                this._useHighMarkerFidelity = value;
                this.RaisePropertyChanged("UseHighMarkerFidelity", oldValue, value);
            }
        }

        // Category series keep the data range as it is unless a subclass asks for more.
        protected internal virtual SeriesVisibleRangeMode ResolveVisibleRangeMode()
        {
            return SeriesVisibleRangeMode.Auto;
        }

        private VisibleRangeMode _visibleRangeMode;

        public VisibleRangeMode VisibleRangeMode
        {
            get
            {
                return this._visibleRangeMode;
            }
            set
            {
                VisibleRangeMode oldValue = this._visibleRangeMode;
                this._visibleRangeMode = value;
                this.RaisePropertyChanged("VisibleRangeMode", oldValue, value);
            }
        }

        private TransitionInSpeedType _transitionInSpeedType;

        public TransitionInSpeedType TransitionInSpeedType
        {
            get
            {
                return this._transitionInSpeedType;
            }
            set
            {
                TransitionInSpeedType oldValue = this._transitionInSpeedType;
                this._transitionInSpeedType = value;
                this.RaisePropertyChanged("TransitionInSpeedType", oldValue, value);
            }
        }
    }
}

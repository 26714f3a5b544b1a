/*
 * Holds the shared behaviour of category series that place categories on a vertical CategoryYAxis
 * and values on a horizontal NumericXAxis. Both axes are dependency properties whose change
 * callbacks raise property-changed notifications, and PropertyUpdatedOverride reacts to them by
 * moving axis registration, recalculating buckets and re-rendering. Position queries such as the
 * offset, category width, nearest index and series value map a world point through the category
 * axis and pass this series's axis and value column to the matching Helper methods. Marker
 * bounding boxes and exact item indices go to an interaction manager that is created on first use.
 * GetVisibleRange scans the value column over the rows in view to give the value axis its range.
 */
using System;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    [AutoModuleName("DataChartVerticalCategory")]
    internal abstract class VerticalAnchoredCategorySeries : AnchoredCategorySeries
    {
        /// <summary>
        /// These names are compared against propertyName in PropertyUpdatedOverride, so they must
        /// stay equal to the literal names passed to RaisePropertyChanged in the property callbacks
        /// below.
        /// </summary>
        internal const string XAxisPropertyName = "XAxis";
        internal const string YAxisPropertyName = "YAxis";

        /// <summary>
        /// Stays null until the VerticalAnchoredCategorySeriesInteractionManager property is first
        /// read.
        /// </summary>
        private IVerticalAnchoredCategorySeriesInteractionManager _verticalAnchoredCategorySeriesInteractionManager;

        #region XAxis

        /// <summary>
        /// The default is null, so a series starts with no value axis. The callback forwards both
        /// the old and the new axis, which PropertyUpdatedOverride needs in order to deregister one
        /// and register the other.
        /// </summary>
        public static readonly DependencyProperty XAxisProperty = DependencyProperty.Register(
            "XAxis",
            typeof(NumericXAxis),
            typeof(VerticalAnchoredCategorySeries),
            new PropertyMetadata(null, (DependencyObject sender, DependencyPropertyChangedEventArgs e) => ((VerticalAnchoredCategorySeries)sender).RaisePropertyChanged("XAxis", e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the value axis of this series.
        /// </summary>
        [WFSuppressWidgetMember]
        [JsonAPITreatAsRef]
        [TSWidgetNameBinding("bindAxes:axes:Ig*AxisComponent")]
        public NumericXAxis XAxis
        {
            get { return (NumericXAxis)this.GetValue(VerticalAnchoredCategorySeries.XAxisProperty); }
            set { this.SetValue(VerticalAnchoredCategorySeries.XAxisProperty, value); }
        }

        #endregion
        #region YAxis

        public static readonly DependencyProperty YAxisProperty = DependencyProperty.Register
            ( "YAxis",
            typeof(CategoryYAxis),
            typeof(VerticalAnchoredCategorySeries),
            new PropertyMetadata(null, (DependencyObject sender, DependencyPropertyChangedEventArgs e) => ((VerticalAnchoredCategorySeries)sender).RaisePropertyChanged("YAxis", e.OldValue, e.NewValue))
        );

        /// <summary>
        /// Gets or sets the category axis of this series.
        /// </summary>
        [WFSuppressWidgetMember]
        [JsonAPITreatAsRef]
        [TSWidgetNameBinding("bindAxes:axes:Ig*AxisComponent")]
        public CategoryYAxis YAxis
        {
            get { return (CategoryYAxis)this.GetValue(VerticalAnchoredCategorySeries.YAxisProperty); }
            set { this.SetValue(VerticalAnchoredCategorySeries.YAxisProperty, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the horizontal margin mode that should be used in x direction.
        /// </summary>
        /// <returns>Returns the horizontal margin mode that should be used in x direction.</returns>
        protected internal override SeriesPlotAreaMarginHorizontalMode GetDesiredPlotAreaMarginHorizontalMode()
        {
            // An inverted value axis swaps the sides, putting the buffer on the left and the
            // margin on the right. A null axis is handled as not inverted.
            if (this.XAxis != null && this.XAxis.IsInverted)
            {
                return SeriesPlotAreaMarginHorizontalMode.LeftBufferRightMargin;
            }
            return SeriesPlotAreaMarginHorizontalMode.LeftMarginRightBuffer;
        }

        /// <summary>
        /// Gets the vertical margin mode that should be used in y direction.
        /// </summary>
        /// <returns>Returns the vertical margin mode that should be used in y direction.</returns>
        protected internal override SeriesPlotAreaMarginVerticalMode GetDesiredPlotAreaMarginVerticalMode()
        {
            // Unlike the horizontal mode, this does not depend on either axis, so changing YAxis
            // has no reason to invalidate the plot area margin.
            return SeriesPlotAreaMarginVerticalMode.BottomMarginTopMargin;
        }

        #endregion

        /// <summary>
        /// Nulling both properties goes through their change callbacks, so the old axes are
        /// deregistered in PropertyUpdatedOverride.
        /// </summary>
        protected internal override void ClearAxes()
        {
            base.ClearAxes();
            this.XAxis = null;
            this.YAxis = null;
        }

        internal IVerticalAnchoredCategorySeriesInteractionManager VerticalAnchoredCategorySeriesInteractionManager
        {
            get
            {
                // The instance comes from DVContainer by interface type. CreateInstance also
                // receives a lambda that returns the DataChart_InteractivityNotLoaded resource
                // string.
                if (this._verticalAnchoredCategorySeriesInteractionManager == null)
                {
                    this._verticalAnchoredCategorySeriesInteractionManager = 
                        (IVerticalAnchoredCategorySeriesInteractionManager)DVContainer.Instance.CreateInstance(typeof(IVerticalAnchoredCategorySeriesInteractionManager), () => Res.DataChart_InteractivityNotLoaded);
                }
                return this._verticalAnchoredCategorySeriesInteractionManager;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the series is vertical.
        /// </summary>
        public override bool IsVertical
        {
            // This is always true here, because the category axis is the vertical YAxis.
            get { return true; }
        }

        /// <summary>
        /// Methods that work on either axis call this and GetValueAxis instead of reading YAxis or
        /// XAxis themselves, so this pair fixes which axis counts as the category axis and which as
        /// the value axis.
        /// </summary>
        protected internal override CategoryAxisBase GetCategoryAxis()
        {
            return YAxis;
        }

        protected internal override NumericAxisBase GetValueAxis()
        {
            return XAxis;
        }

        public override double GetOffsetValue()
        {
            return this.FramePreparer.GetOffset(GetCategoryAxis(), View.WindowRect, View.Viewport, GetEffectiveViewport(View));
        }

        
        public override double GetCategoryWidth()
        {
            // This reads YAxis directly, so a Y axis must be assigned before it is called.
            return YAxis.GetCategorySize(View.WindowRect, View.Viewport, GetEffectiveViewport(View));
        }

        public override int GetNextOrExactIndex(Point world, bool skipUnknowns)
        {
            // The cast tells the compiler which delegate type to build from the
            // GetExactUnsortedItemIndex method group.
            return GetNextOrExactIndexHelper(world, skipUnknowns, GetCategoryAxis(), (Func<Point, double>)this.GetExactUnsortedItemIndex, this.ValueColumn);
        }

        public override int GetPreviousOrExactIndex(Point world, bool skipUnknowns)
        {
            return GetPreviousOrExactIndexHelper(world, skipUnknowns, GetCategoryAxis(), (Func<Point, double>)this.GetExactUnsortedItemIndex, this.ValueColumn);
        }

        /// <summary>
        /// Gets the distance to world point.
        /// </summary>
        /// <param name="world">The world point.</param>
        /// <param name="index">The index.</param>
        /// <param name="p">The scaler parameters.</param>
        protected internal override double GetDistanceToIndex(Point world, int index, Axis axis, ScalerParams p, double offset)
        {
            // With no value column the distance is infinite, so any finite distance compares as
            // nearer.
            if (this.ValueColumn == null)
            {
                return double.PositiveInfinity;
            }

            // The column's Count is the number of indices that the helper may measure against.
            return GetDistanceToIndexHelper(world, index, this.YAxis, p, offset, this.ValueColumn.Count, this.GetExactUnsortedItemIndex);
        }

        /// <summary>
        /// Gets the visible range based on the window.
        /// </summary>
        /// <param name="forWindow">Optional window to use. Defaults to the value of SeriesViewer.ActualWindowRect.</param>
        protected internal override AxisRange GetVisibleRange([SwiftMutableParameter] Rect forWindow)
        {
            // An empty window falls back to the viewer's ActualWindowRect. This happens before the
            // null checks, so it is skipped only when no viewer is attached.
            if (forWindow.IsEmpty && this.SeriesViewer != null)
            {
                forWindow = this.SeriesViewer.ActualWindowRect;
            }

            if (this.ValueColumn == null || this.ValueColumn.Count == 0 || this.SeriesViewer == null)
            {
                return null;
            }

            Rect contentViewport = GetContentViewport(View);
            CategoryAxisBase categoryAxis = GetCategoryAxis();
            if (categoryAxis == null)
            {
                return null;
            }
            // The scaler uses the requested window, not View.WindowRect, so a caller can ask for
            // the range of a window other than the current one.
            ScalerParams p = new ScalerParams(forWindow, this.SeriesViewer.ViewportRect, categoryAxis.IsInverted, GetEffectiveViewport());

            // Both pixel edges of the content viewport are turned into unscaled category
            // positions. When the axis is not inverted the top edge gives the larger value, so the
            // swap keeps threshold1 as the lower bound in both cases.
            double threshold1 = categoryAxis.GetUnscaledValue(contentViewport.Top, p);
            double threshold2 = categoryAxis.GetUnscaledValue(contentViewport.Bottom, p);
            if (!categoryAxis.IsInverted)
            {
                double temp = threshold1;
                threshold1 = threshold2;
                threshold2 = temp;
            }
            // Each bound is widened by VisibleRangeExtension, so rows just beyond the viewport
            // edges still count toward the range.
            threshold1 -= VisibleRangeExtension;
            threshold2 += VisibleRangeExtension;
            ISortingAxis sortingAxis = null;
            // On a sorting axis the unscaled values are not row numbers, so each bound becomes the
            // closest position in sorted order. The loop then maps those positions back through
            // SortedIndices.
            if (categoryAxis.IsSorting)
            {
                sortingAxis = (ISortingAxis)categoryAxis;
                threshold1 = sortingAxis.GetIndexClosestToUnscaledValue(threshold1);
                threshold2 = sortingAxis.GetIndexClosestToUnscaledValue(threshold2);
            }
            else
            {
                // Rounding outward keeps rows that are partly visible. For example, bounds of 2.3
                // and 5.6 become 2 and 6.
                threshold1 = Math.Floor(threshold1);
                threshold2 = Math.Ceiling(threshold2);
            }

            // A NaN bound gives no usable rows, so no range is reported.
            if (double.IsNaN(threshold1) || double.IsNaN(threshold2))
            {
                return null;
            }

            // Clamp to valid indices. An empty column has already returned null above.
            threshold1 = Math.Max(0, Math.Min((double)this.ValueColumn.Count - 1, threshold1));
            // For example, with 10 values the bounds -3 and 12 become 0 and 9.
            threshold2 = Math.Max(0, Math.Min((double)this.ValueColumn.Count - 1, threshold2));
            // These are the start values for the scan. If no point is counted, the range passed on
            // is MaxValue to MinValue.
            double minimum = double.MaxValue;
            double maximum = double.MinValue;
            // The whole scan is skipped when the lower bound ends up above the upper one.
            if ((int)threshold1 <= (int)threshold2)
            {
                for (int prefetchedIndex = (int)threshold1; prefetchedIndex <= (int)threshold2; prefetchedIndex++)
                {
                    int index = prefetchedIndex;
                    // prefetchedIndex is a position in sorted order, and SortedIndices turns it
                    // into the data row to read.
                    if (sortingAxis != null) index = sortingAxis.SortedIndices[prefetchedIndex];
                    double dataPoint = this.ValueColumn[index];
                    // When the column reports that it cannot hold unknowns, every value is counted
                    // without checks. Otherwise NaN and infinite values are left out of the
                    // minimum and the maximum.
                    if (!this.ValueColumn.MayContainUnknowns || (!double.IsInfinity(dataPoint) && !double.IsNaN(dataPoint)))
                    {
                        minimum = Math.Min(minimum, dataPoint);
                        maximum = Math.Max(maximum, dataPoint);
                    }
                }
            }

            var range = new AxisRange(minimum, maximum);
            // The range is widened for the value axis margin using the same window that was used
            // to pick the rows.
            range = this.ExpandRangeForMargin(range, GetValueAxis(), forWindow);

            return range;
        }

        protected override SeriesHitTestMode GetResolvedHitTestMode()
        {
            // Auto resolves to Computational for this series, and other modes are resolved by the
            // base class.
            if (this.HitTestMode == SeriesHitTestMode.Auto)
            {
                return SeriesHitTestMode.Computational;
            }
            return base.GetResolvedHitTestMode();
        }

        public override Rect GetSeriesValueMarkerBoundingBox(Point world)
        {
            // Without shown markers there is nothing to hit, so an empty rect is returned.
            if (!this.HasMarkers || !this.ShouldDisplayMarkers())
            {
                return Rect.Empty;
            }

            // The manager searches the current frame's markers and gets each candidate's box
            // through the GetMarkerBoundingBox callback.
            return this.VerticalAnchoredCategorySeriesInteractionManager.GetSeriesValueMarkerBoundingBox(this, this.CurrentFrame.Markers, world,
                this.GetMarkerBoundingBox);
        }

        /// <summary>
        /// This is handed to the interaction manager as a callback that maps a marker index to its
        /// box in AnchoredView.
        /// </summary>
        [Strong]
        private Rect GetMarkerBoundingBox(int index)
        {
            return this.AnchoredView.GetMarkerBoundingBox(index);
        }

        public override bool TestHit(Point position, bool isFinger)
        {
            // The high-low stroke is checked before the markers, and the first test that succeeds
            // ends the search.
            if (this.TestHighLowStrokeOver(position, isFinger))
                return true;

            if (this.TestMarkersOver(position, isFinger))
                return true;

            return false;
        }

        public override double GetSeriesValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            if (this.SeriesViewer == null)
            {
                return double.NaN;
            }

            // The scaler and the offset both use the viewer's ActualWindowRect with View.Viewport,
            // so the index the helper finds matches the offset it applies. A category axis must be
            // assigned, because its IsInverted is read here.
            Rect contentViewport = GetEffectiveViewport(View);
            CategoryAxisBase categoryAxis = GetCategoryAxis();
            var p = new ScalerParams(this.SeriesViewer.ActualWindowRect, View.Viewport, categoryAxis.IsInverted, contentViewport);
            double offset = this.FramePreparer.GetOffset(categoryAxis, this.SeriesViewer.ActualWindowRect, View.Viewport, contentViewport);

            return this.GetSeriesValueHelper(this.ValueColumn, world, categoryAxis, p, offset, this.GetExactUnsortedItemIndex, useInterpolation, skipUnknowns);
        }

        /// <summary>
        /// Unlike GetSeriesValue, this computes the offset from View.WindowRect.
        /// </summary>
        public override Point GetSeriesValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var categoryAxis = GetCategoryAxis();
            return GetSeriesValuePositionHelper(world, useInterpolation, skipUnknowns, 
                this.FramePreparer.GetOffset(categoryAxis, View.WindowRect, View.Viewport, GetEffectiveViewport(View)),
                this.GetValueAxis(), categoryAxis);
        }

        [SuppressWidgetMember]
        internal override Axis GetXAxis()
        {
            return this.XAxis;
        }

        [SuppressWidgetMember]
        internal override Axis GetYAxis()
        {
            return this.YAxis;
        }

        [SuppressWidgetMember]
        internal override void SetXAxis(Axis xAxis)
        {
            // The `as` cast turns an axis of the wrong type into null, which clears XAxis instead
            // of throwing.
            this.XAxis = xAxis as NumericXAxis;
        }

        [SuppressWidgetMember]
        internal override void SetYAxis(Axis yAxis)
        {
            this.YAxis = yAxis as CategoryYAxis;
        }

        /// <summary>
        /// Calls the X axis UpdateRange method.
        /// </summary>
        internal override bool UpdateNumericAxisRange()
        {
            // This returns false when there is no X axis, and otherwise whatever UpdateRange
            // reports.
            return this.XAxis != null && this.XAxis.UpdateRange();
        }

        /// <summary>
        /// Returns the items bounded by the specified range.
        /// </summary>
        /// <param name="startIndex">The start index.</param>
        /// <param name="endIndex">The end index.</param>
        [UnownedAttribute]
        public override object[] GetCategoryItems(int startIndex, int endIndex)
        {
            return GetCategoryItemsHelper(startIndex, endIndex, this.YAxis);
        }

        public override double GetExactItemIndex(Point world)
        {
            // The exact index comes from the interaction manager. GetExactUnsortedItemIndex below
            // works from the category axis without it.
            return this.VerticalAnchoredCategorySeriesInteractionManager.GetExactItemIndex(this, world);
        }

        [StrongAttribute]
        protected internal override double GetExactUnsortedItemIndex(Point world)
        {
            return GetExactUnsortedItemIndexHelper(world, GetCategoryAxis());
        }

        public override int GetItemIndex(Point world)
        {
            // Math.Round rounds halves to even by default, so an exact index of 2.5 gives 2 and
            // 3.5 gives 4.
            int index = (int)Math.Round(this.GetExactItemIndex((world)));
            return index;
        }

        public override object GetItem(Point world)
        {
            int index = this.GetItemIndex(world);
            // An index outside the items source, or a missing source, gives null instead of an
            // exception.
            if (index < 0 || this.FastItemsSource == null || index >= this.FastItemsSource.Count)
            {
                return null;
            }
            return this.FastItemsSource[index];
        }

        /// <summary>
        /// Called when the value of a property on this instance. is updated
        /// </summary>
        /// <param name="sender">The sender of the property update.</param>
        /// <param name="propertyName">Name of the updated property.</param>
        /// <param name="oldValue">The old value of the property.</param>
        /// <param name="newValue">The new value of the property.</param>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            // The base handling runs before the axis-specific reactions below.
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            if (propertyName == VerticalAnchoredCategorySeries.XAxisPropertyName)
            {
                // Both values are compared as object references, so assigning the same axis again
                // does nothing.
                if (oldValue != newValue)
                {
                    // The `as` casts let either side be null, for example when an axis is first
                    // assigned or when ClearAxes runs.
                    this.DeregisterForAxis(oldValue as Axis);
                    this.RegisterForAxis(newValue as Axis);

                    // The plot area margin is invalidated only for X axis changes, because the
                    // horizontal margin mode depends on XAxis.IsInverted.
                    this.CategoryView.BucketCalculator.CalculateBuckets(this.ActualResolution);
                    if (this.SeriesViewer != null)
                    {
                        this.SeriesViewer.InvalidateComputedPlotAreaMargin();
                    }

                    this.RenderSeries(false);
                    this.NotifyThumbnailAppearanceChanged();
                }
            }
            else if (propertyName == VerticalAnchoredCategorySeries.YAxisPropertyName)
            {
                if (oldValue != newValue)
                {
                    this.DeregisterForAxis(oldValue as Axis);
                    this.RegisterForAxis(newValue as Axis);

                    this.CategoryView.BucketCalculator.CalculateBuckets(this.ActualResolution);
                    // A new category axis changes which rows GetVisibleRange scans, so the value
                    // axis range is refreshed before rendering.
                    this.UpdateNumericAxisRange();
                    this.RenderSeries(false);
                    this.NotifyThumbnailAppearanceChanged();
                }
            }
            else if (propertyName == TrendLineTypePropertyName)
            {
                // The manager is chosen only for a type other than None, and None leaves the
                // existing TrendLineManager in place.
                var trendLineType = (TrendLineType)newValue;
                if (trendLineType != TrendLineType.None)
                {
                    AnchoredView.TrendLineManager = CategoryTrendLineManagerFactory.SelectManager(
                        AnchoredView.TrendLineManager, YAxis, RootCanvas, this, Res);
                }
            }
        }

        [XamSuppressWidgetMember]
        [UwpSuppressWidgetMember]
        public bool CanUseAsYAxis(object axis)
        {
            // Only a CategoryYAxis is accepted, which matches the YAxis property type and the cast
            // in SetYAxis.
            if (axis is CategoryYAxis)
            {
                return true;
            }
            return false;
        }

        [XamSuppressWidgetMember]
        [UwpSuppressWidgetMember]
        public bool CanUseAsXAxis(object axis)
        {
            if (axis is NumericXAxis)
            {
                return true;
            }
            return false;
        }
    }
}

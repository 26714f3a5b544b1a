/*
 * Holds the shared behaviour of stacked series that place categories on a vertical CategoryYAxis
 * and stacked values on a horizontal NumericXAxis. Both axes are dependency properties, and
 * PropertyUpdatedOverride handles their changes by moving axis registration, recalculating buckets
 * and re-rendering. GetVisibleRange finds the category rows in view and takes the smallest entry
 * of Lows and the largest entry of Highs over them, and the value axis range is built from those
 * two numbers. The offset and category width read the Y axis directly.
 */
using System;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal abstract class VerticalStackedSeriesBase : StackedSeriesBase
    {
        /// <summary>
        /// These must equal the literal names raised by the property callbacks, because
        /// PropertyUpdatedOverride selects its branch by comparing against them.
        /// </summary>
        internal const string XAxisPropertyName = "XAxis";
        internal const string YAxisPropertyName = "YAxis";

        #region XAxis

        /// <summary>
        /// The default is null. The callback passes the old and the new axis on, so the old one can
        /// be deregistered.
        /// </summary>
        public static readonly DependencyProperty XAxisProperty = DependencyProperty.Register(
            "XAxis",
            typeof(NumericXAxis),
            typeof(VerticalStackedSeriesBase),
            new PropertyMetadata(null, (DependencyObject sender, DependencyPropertyChangedEventArgs e) => ((VerticalStackedSeriesBase)sender).RaisePropertyChanged("XAxis", e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the value axis of this series.
        /// </summary>
        [WFSuppressWidgetMember]
        [JsonAPITreatAsRef]
        [TSWidgetNameBinding("bindAxes:axes:Ig*AxisComponent")]
        public NumericXAxis XAxis
        {
            get { return (NumericXAxis)this.GetValue(VerticalStackedSeriesBase.XAxisProperty); }
            set { this.SetValue(VerticalStackedSeriesBase.XAxisProperty, value); }
        }

        #endregion
        #region YAxis

        public static readonly DependencyProperty YAxisProperty = DependencyProperty.Register
            ( "YAxis",
            typeof(CategoryYAxis),
            typeof(VerticalStackedSeriesBase),
            new PropertyMetadata(null, (DependencyObject sender, DependencyPropertyChangedEventArgs e) => ((VerticalStackedSeriesBase)sender).RaisePropertyChanged("YAxis", e.OldValue, e.NewValue))
        );

        /// <summary>
        /// Gets or sets the category axis of this series.
        /// </summary>
        [WFSuppressWidgetMember]
        [JsonAPITreatAsRef]
        [TSWidgetNameBinding("bindAxes:axes:Ig*AxisComponent")]
        public CategoryYAxis YAxis
        {
            get { return (CategoryYAxis)this.GetValue(VerticalStackedSeriesBase.YAxisProperty); }
            set { this.SetValue(VerticalStackedSeriesBase.YAxisProperty, value); }
        }

        #endregion

        protected internal override CategoryAxisBase GetCategoryAxis()
        {
            return YAxis;
        }

        protected internal override NumericAxisBase GetValueAxis()
        {
            return XAxis;
        }

        /// <summary>
        /// Gets the horizontal margin mode that should be used in x direction.
        /// </summary>
        /// <returns>Returns the horizontal margin mode that should be used in x direction.</returns>
        protected internal override SeriesPlotAreaMarginHorizontalMode GetDesiredPlotAreaMarginHorizontalMode()
        {
            // An inverted X axis puts the buffer on the left and the margin on the right, and a
            // missing axis counts as not inverted.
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
            // This is fixed regardless of the Y axis, so Y axis changes do not invalidate the
            // margin.
            return SeriesPlotAreaMarginVerticalMode.BottomMarginTopMargin;
        }

        protected internal override AxisRange GetVisibleRange([SwiftMutableParameter] Rect forWindow)
        {
            // An empty window is replaced by the viewer's ActualWindowRect before the checks
            // below.
            if (forWindow.IsEmpty && this.SeriesViewer != null)
            {
                forWindow = this.SeriesViewer.ActualWindowRect;
            }
            CategoryAxisBase categoryAxis = GetCategoryAxis();
            // Lows.Length serves as the row count. Highs is only checked for null and is read at
            // the same indices, so it must be at least as long as Lows.
            if (categoryAxis == null || this.SeriesViewer == null || Highs == null || Lows == null || Lows.Length == 0)
            {
                return null;
            }

            Rect contentViewport = GetContentViewport(View);
            ScalerParams p = new ScalerParams(forWindow, this.SeriesViewer.ViewportRect, categoryAxis.IsInverted, GetEffectiveViewport());

            // The top and bottom edges become unscaled category positions. When the axis is not
            // inverted the top edge gives the larger value, so the swap makes threshold1 the lower
            // bound.
            double threshold1 = categoryAxis.GetUnscaledValue(contentViewport.Top, p);
            double threshold2 = categoryAxis.GetUnscaledValue(contentViewport.Bottom, p);
            if (!categoryAxis.IsInverted)
            {
                double temp = threshold1;
                threshold1 = threshold2;
                threshold2 = temp;
            }
            ISortingAxis sortingAxis = null;
            // On a sorting axis each bound becomes the closest position in sorted order, and
            // SortedIndices maps that position to a row inside the loop.
            if (categoryAxis.IsSorting)
            {
                sortingAxis = (ISortingAxis)categoryAxis;
                threshold1 = sortingAxis.GetIndexClosestToUnscaledValue(threshold1);
                threshold2 = sortingAxis.GetIndexClosestToUnscaledValue(threshold2);
            }
            else
            {
                // Rounding outward includes rows that are partly visible. No extra margin is added
                // to the bounds here.
                threshold1 = Math.Floor(threshold1);
                threshold2 = Math.Ceiling(threshold2);
            }

            // For example, with 8 rows the bounds -1 and 9 become 0 and 7.
            threshold1 = Math.Max(0, Math.Min((double)this.Lows.Length - 1, threshold1));
            threshold2 = Math.Max(0, Math.Min((double)this.Lows.Length - 1, threshold2));
            // If no row passes the checks, the range built below runs from MaxValue to MinValue.
            double minimum = double.MaxValue;
            double maximum = double.MinValue;
            // When the lower bound ends above the upper one after clamping, the loop does not run
            // at all.
            for (int prefetchedIndex = (int)threshold1; prefetchedIndex <= (int)threshold2; prefetchedIndex++)
            {
                int index = prefetchedIndex;
                if (sortingAxis != null) index = sortingAxis.SortedIndices[prefetchedIndex];
                double dataPoint = this.Lows[index];
                // A row counts only when both its low and its high are finite. Its low can lower
                // the minimum and its high can raise the maximum. For example, lows of -2 and 1
                // with highs of 3 and 5 give a range of -2 to 5.
                if (!double.IsInfinity(dataPoint) && !double.IsNaN(dataPoint))
                {
                    dataPoint = this.Highs[index];
                    if (!double.IsInfinity(dataPoint) && !double.IsNaN(dataPoint))
                    {
                        minimum = Math.Min(minimum, this.Lows[index]);
                        maximum = Math.Max(maximum, this.Highs[index]);
                    }
                }
            }

            var range = new AxisRange(minimum, maximum);
            var valueAxis = GetValueAxis();
            // The raw range is widened for the value axis margin using the same window that chose
            // the rows.
            range = this.ExpandRangeForMargin(range, valueAxis, forWindow);

            return range;
        }

        public override double GetOffsetValue()
        {
            // This reads YAxis directly, so a Y axis must be assigned before it is called.
            return this.FramePreparer.GetOffset(YAxis, View.WindowRect, View.Viewport, GetEffectiveViewport(View));
        }

        public override double GetCategoryWidth()
        {
            return YAxis.GetCategorySize(View.WindowRect, View.Viewport, GetEffectiveViewport(View));
        }

        /// <summary>
        /// Gets or sets a value indicating whether the series is vertical.
        /// </summary>
        public override bool IsVertical
        {
            // This is always true, because categories run along the vertical YAxis.
            get { return true; }
        }

        internal override Axis GetXAxis()
        {
            return this.XAxis;
        }

        internal override Axis GetYAxis()
        {
            return this.YAxis;
        }

        internal override bool UpdateNumericAxisRange()
        {
            // This returns false when no X axis is set, and otherwise the result of its
            // UpdateRange.
            return this.XAxis != null && this.XAxis.UpdateRange();
        }

        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            // The base handling runs first, and then the axis branches below react.
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            if (propertyName == VerticalStackedSeriesBase.XAxisPropertyName)
            {
                // The comparison is by reference, so reassigning the same axis is ignored.
                if (oldValue != newValue)
                {
                    this.DeregisterForAxis(oldValue as Axis);
                    this.RegisterForAxis(newValue as Axis);

                    this.CategoryView.BucketCalculator.CalculateBuckets(this.ActualResolution);
                    // The margin is invalidated because the horizontal margin mode depends on
                    // whether the X axis is inverted.
                    if (this.SeriesViewer != null)
                    {
                        this.SeriesViewer.InvalidateComputedPlotAreaMargin();
                    }

                    this.RenderSeries(false);
                    this.NotifyThumbnailAppearanceChanged();
                }
            }
            else if (propertyName == VerticalStackedSeriesBase.YAxisPropertyName)
            {
                if (oldValue != newValue)
                {
                    this.DeregisterForAxis(oldValue as Axis);
                    this.RegisterForAxis(newValue as Axis);

                    this.CategoryView.BucketCalculator.CalculateBuckets(this.ActualResolution);
                    // A new category axis changes which rows feed GetVisibleRange, so the X axis
                    // range is refreshed before the series is rendered.
                    this.UpdateNumericAxisRange();
                    this.RenderSeries(false);
                    this.NotifyThumbnailAppearanceChanged();
                }
            }
        }

        [XamSuppressWidgetMember]
        [UwpSuppressWidgetMember]
        [WFSuppressWidgetMember]
        public bool CanUseAsYAxis(object axis)
        {
            // Only a CategoryYAxis is accepted, which matches the type of the YAxis property.
            if (axis is CategoryYAxis)
            {
                return true;
            }
            return false;
        }

        [XamSuppressWidgetMember]
        [UwpSuppressWidgetMember]
        [WFSuppressWidgetMember]
        public bool CanUseAsXAxis(object axis)
        {
            // Only a NumericXAxis is accepted, which matches the type of the XAxis property.
            if (axis is NumericXAxis)
            {
                return true;
            }
            return false;
        }
    }
}

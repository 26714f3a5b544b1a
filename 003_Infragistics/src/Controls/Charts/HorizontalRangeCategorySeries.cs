/*
 * Defines an abstract range series that pairs a category axis on X with a numeric axis on Y and
 * plots a high and a low value for each category. The two axes are dependency properties whose
 * change callbacks raise property-changed notifications, and PropertyUpdatedOverride reacts by
 * re-registering the series with the new axis, recalculating buckets at the current resolution and
 * re-rendering. Value and index lookups turn a world position into a category index along XAxis
 * and then read HighColumn, LowColumn or both together through RangeValueList. The data legend
 * context is built from the separate low and high lookups, with two derived entries for the range
 * and the average.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Infragistics.Controls.Charts;
using Infragistics.Collections;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A horizontal range category series.
    /// </summary>
    [TSEmitModuleDefinitionsAttribute("JalbedexHorizontalRangeCategorySeriesProxyModule:./jalbedex-horizontal-range-category-series-proxy-module")]
    internal abstract class HorizontalRangeCategorySeries : RangeCategorySeries
    {
        /// <summary>
        /// Identifies the XAxis property name.
        /// </summary>
        internal const string XAxisPropertyName = "XAxis";
        /// <summary>
        /// Identifies the YAxis property name.
        /// </summary>
        internal const string YAxisPropertyName = "YAxis";

        /// <summary>
        /// Identifies the LowMemberAsLegendLabel property name.
        /// </summary>
        internal const string LowMemberAsLegendLabelPropertyName = "LowMemberAsLegendLabel";
        /// <summary>
        /// Identifies the HighMemberAsLegendLabel property name.
        /// </summary>
        internal const string HighMemberAsLegendLabelPropertyName = "HighMemberAsLegendLabel";
        /// <summary>
        /// Identifies the LowMemberAsLegendUnit property name.
        /// </summary>
        internal const string LowMemberAsLegendUnitPropertyName = "LowMemberAsLegendUnit";
        /// <summary>
        /// Identifies the HighMemberAsLegendUnit property name.
        /// </summary>
        internal const string HighMemberAsLegendUnitPropertyName = "HighMemberAsLegendUnit";

        /// <summary>
        /// Identifies the XAxisProperty dependency property.
        /// </summary>
        public static readonly Infragistics.Portable.Components.DependencyProperty XAxisProperty =
               Infragistics.Portable.Components.DependencyProperty.Register(XAxisPropertyName, typeof(CategoryAxisBase),
                                                                             typeof(HorizontalRangeCategorySeries), new Infragistics.Portable.Components.PropertyMetadata(null,
                                                                            (Infragistics.Portable.Components.DependencyObject sender, Infragistics.Portable.Components.DependencyPropertyChangedEventArgs e) =>
                                                                            { ((HorizontalRangeCategorySeries)sender).RaisePropertyChanged(XAxisPropertyName, e.OldValue, e.NewValue); }
                                                                        ));

        /// <summary>
        /// Identifies the YAxisProperty dependency property.
        /// </summary>
        public static readonly Infragistics.Portable.Components.DependencyProperty YAxisProperty =
               Infragistics.Portable.Components.DependencyProperty.Register(YAxisPropertyName, typeof(NumericYAxis),
                                                                             typeof(HorizontalRangeCategorySeries), new Infragistics.Portable.Components.PropertyMetadata(null,
                                                                            (Infragistics.Portable.Components.DependencyObject sender, Infragistics.Portable.Components.DependencyPropertyChangedEventArgs e) =>
                                                                            { ((HorizontalRangeCategorySeries)sender).RaisePropertyChanged(YAxisPropertyName, e.OldValue, e.NewValue); }
                                                                        ));

        /// <summary>
        /// Identifies the LowMemberAsLegendLabelProperty dependency property.
        /// </summary>
        public static readonly Infragistics.Portable.Components.DependencyProperty LowMemberAsLegendLabelProperty =
               Infragistics.Portable.Components.DependencyProperty.Register(LowMemberAsLegendLabelPropertyName, typeof(string),
                                                                             typeof(HorizontalRangeCategorySeries), new Infragistics.Portable.Components.PropertyMetadata(null,
                                                                            (Infragistics.Portable.Components.DependencyObject o, Infragistics.Portable.Components.DependencyPropertyChangedEventArgs e) =>
                                                                            { ((HorizontalRangeCategorySeries)o).RaisePropertyChanged(LowMemberAsLegendLabelPropertyName, e.OldValue, e.NewValue); }
                                                                        ));
        /// <summary>
        /// Identifies the HighMemberAsLegendLabelProperty dependency property.
        /// </summary>
        public static readonly Infragistics.Portable.Components.DependencyProperty HighMemberAsLegendLabelProperty =
               Infragistics.Portable.Components.DependencyProperty.Register(HighMemberAsLegendLabelPropertyName, typeof(string),
                                                                             typeof(HorizontalRangeCategorySeries), new Infragistics.Portable.Components.PropertyMetadata(null,
                                                                            (Infragistics.Portable.Components.DependencyObject o, Infragistics.Portable.Components.DependencyPropertyChangedEventArgs e) =>
                                                                            { ((HorizontalRangeCategorySeries)o).RaisePropertyChanged(HighMemberAsLegendLabelPropertyName, e.OldValue, e.NewValue); }
                                                                        ));
        /// <summary>
        /// Identifies the LowMemberAsLegendUnitProperty dependency property.
        /// </summary>
        public static readonly Infragistics.Portable.Components.DependencyProperty LowMemberAsLegendUnitProperty =
               Infragistics.Portable.Components.DependencyProperty.Register(LowMemberAsLegendUnitPropertyName, typeof(string),
                                                                             typeof(HorizontalRangeCategorySeries), new Infragistics.Portable.Components.PropertyMetadata(null,
                                                                            (Infragistics.Portable.Components.DependencyObject o, Infragistics.Portable.Components.DependencyPropertyChangedEventArgs e) =>
                                                                            { ((HorizontalRangeCategorySeries)o).RaisePropertyChanged(LowMemberAsLegendUnitPropertyName, e.OldValue, e.NewValue); }
                                                                        ));
        /// <summary>
        /// Identifies the HighMemberAsLegendUnitProperty dependency property.
        /// </summary>
        public static readonly Infragistics.Portable.Components.DependencyProperty HighMemberAsLegendUnitProperty =
               Infragistics.Portable.Components.DependencyProperty.Register(HighMemberAsLegendUnitPropertyName, typeof(string),
                                                                             typeof(HorizontalRangeCategorySeries), new Infragistics.Portable.Components.PropertyMetadata(null,
                                                                            (Infragistics.Portable.Components.DependencyObject o, Infragistics.Portable.Components.DependencyPropertyChangedEventArgs e) =>
                                                                            { ((HorizontalRangeCategorySeries)o).RaisePropertyChanged(HighMemberAsLegendUnitPropertyName, e.OldValue, e.NewValue); }
                                                                        ));

        /// <summary>
        /// Gets or sets the horizontal axis to be used with the <see cref="HorizontalRangeCategorySeries"/>.
        /// </summary>
		[Infragistics.Portable.Runtime.WFSuppressWidgetMemberAttribute] 
		[Infragistics.Portable.Runtime.JsonAPITreatAsRefAttribute]
        [Infragistics.Portable.Runtime.TSWidgetNameBindingAttribute("bindAxes:axes:Ig*AxisComponent")]
		public CategoryAxisBase XAxis
        {
            get
            {
                // The cast is unchecked beyond the type the dependency property was registered
                // with, so an unset axis comes back as null and every caller that uses XAxis
                // directly depends on it being assigned first.
                return (CategoryAxisBase)GetValue(XAxisProperty);
            }
            set
            {
                SetValue(XAxisProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the vertical axis to be used with the <see cref="HorizontalRangeCategorySeries"/>.
        /// </summary>
		[Infragistics.Portable.Runtime.WFSuppressWidgetMemberAttribute] 
		[Infragistics.Portable.Runtime.JsonAPITreatAsRefAttribute]
        [Infragistics.Portable.Runtime.TSWidgetNameBindingAttribute("bindAxes:axes:Ig*AxisComponent")]
		public NumericYAxis YAxis
        {
            get
            {
                return (NumericYAxis)GetValue(YAxisProperty);
            }
            set
            {
                SetValue(YAxisProperty, value);
            }
        }

        #region Base class overrides

        /// <summary>
        /// The base class gets the horizontal axis through this override, so XAxis is the axis it
        /// maps category positions against.
        /// </summary>
        internal override Axis GetXAxis()
        {
            return this.XAxis;
        }

        /// <summary>
        /// The base class gets the vertical axis through this override, so YAxis is the numeric
        /// axis it scales the high and low values against.
        /// </summary>
        internal override Axis GetYAxis()
        {
            return this.YAxis;
        }
        /// <summary>
        /// Base clearing runs first, and then both axis properties are set to null through the same
        /// dependency properties that any other axis assignment goes through.
        /// </summary>
        protected internal override void ClearAxes()
        {
            base.ClearAxes();
            this.XAxis = null;
            this.YAxis = null;
        }
        /// <summary>
        /// Returns a single two-point segment along the high edge of the range near the given
        /// position, or null when GetMatchingBuckets finds nothing there.
        /// </summary>
        protected internal override Infragistics.Portable.Point[][] GetHighStrokeSegments(Infragistics.Portable.Point position)
        {
            // The position is converted to world coordinates before matching, and the buckets
            // searched are the current frame's, sized and offset for this view, so the segment
            // reflects what is drawn now rather than the raw data.
            var b = this.GetMatchingBuckets(this.GetCategoryAxis(), this.CurrentFrame.Buckets, GetBucketSize(this.View), this.GetFirstBucket(this.View), this.ToWorldPosition(position), true);
            if (b == null)
            {
                return null;
            }
            // The two matched buckets are read as arrays whose element 0 serves as the x
            // coordinate of the segment.
            double[] a = b[0];
            double[] c = b[1];
            Infragistics.Portable.Point[][] result;
            Infragistics.Portable.Point[] segment;

            result = new Infragistics.Portable.Point[1][];
            segment = new Infragistics.Portable.Point[2];
            // Element 2 of each bucket is used as the high value, so the segment joins the high
            // points of the two buckets.
            segment[0] = new Infragistics.Portable.Point(a[0], a[2]);
            segment[1] = new Infragistics.Portable.Point(c[0], c[2]);
            result[0] = segment;

            return result;
        }
        /// <summary>
        /// Same lookup as GetHighStrokeSegments, but the segment follows the low edge of the range.
        /// </summary>
        protected internal override Infragistics.Portable.Point[][] GetLowStrokeSegments(Infragistics.Portable.Point position)
        {
            var b = this.GetMatchingBuckets(this.GetCategoryAxis(), this.CurrentFrame.Buckets, GetBucketSize(this.View), this.GetFirstBucket(this.View), this.ToWorldPosition(position), true);
            if (b == null)
            {
                return null;
            }
            double[] a = b[0];
            double[] c = b[1];
            Infragistics.Portable.Point[][] result;
            Infragistics.Portable.Point[] segment;

            result = new Infragistics.Portable.Point[1][];
            segment = new Infragistics.Portable.Point[2];
            // Element 1 of each bucket is used as the low value, where the high stroke reads
            // element 2.
            segment[0] = new Infragistics.Portable.Point(a[0], a[1]);
            segment[1] = new Infragistics.Portable.Point(c[0], c[1]);
            result[0] = segment;

            return result;
        }

        public override bool IsRange
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Auto is resolved to Computational for this series. Any explicitly chosen mode is handed
        /// to the base resolution unchanged.
        /// </summary>
        protected override SeriesHitTestMode GetResolvedHitTestMode()
        {
            if (this.HitTestMode == SeriesHitTestMode.Auto)
            {
                return SeriesHitTestMode.Computational;
            }
            return base.GetResolvedHitTestMode();
        }

        /// <summary>
        /// The offset comes from the frame preparer for XAxis in the current view and is used to
        /// place points inside a category slot.
        /// </summary>
        public override double GetOffsetValue()
        {
            return this.FramePreparer.GetOffset(XAxis, View.WindowRect, View.Viewport, GetEffectiveViewport(View));
        }

        #region Axis related methods
        public override double GetCategoryWidth()
        {
            // XAxis is not null-checked here, so a category axis must be assigned before the
            // category width is asked for.
            return this.XAxis.GetCategorySize(View.WindowRect, View.Viewport, this.GetEffectiveViewport(View));
        }

        public override int GetNextOrExactIndex(Infragistics.Portable.Point world, bool skipUnknowns)
        {
            // Passing both columns as one RangeValueList makes the index search look at high and
            // low data together rather than at a single column.
            return this.GetNextOrExactIndexHelper(world, skipUnknowns, this.XAxis,
                p => this.GetExactUnsortedItemIndex(p),
                new RangeValueList(this.HighColumn, this.LowColumn));
        }
        /// <summary>
        /// Mirrors GetNextOrExactIndex, searching backwards from the world position over both
        /// columns.
        /// </summary>
        public override int GetPreviousOrExactIndex(Infragistics.Portable.Point world, bool skipUnknowns)
        {
            return this.GetPreviousOrExactIndexHelper(world, skipUnknowns, this.XAxis,
                p => this.GetExactUnsortedItemIndex(p),
                new RangeValueList(this.HighColumn, this.LowColumn));
        }

        /// <summary>
        /// A null axis yields positive infinity, so any finite distance compares as closer.
        /// </summary>
        protected internal override double GetDistanceToIndex(Infragistics.Portable.Point world, int index, Axis axis, ScalerParams p, double offset)
        {
            if (axis == null)
            {
                return double.PositiveInfinity;
            }

            // Only the null check uses the axis argument. The distance itself is measured along
            // XAxis, bounded by the item count that axis has cached.
            int count = this.XAxis.CachedItemsCount;
            return this.GetDistanceToIndexHelper(world, index, this.XAxis, p, offset, count, w => GetExactUnsortedItemIndex(w));
        }

        #region GetValue

        /// <summary>
        /// Returns NaN while the series is not attached to a viewer. Otherwise the value is looked
        /// up over both columns combined.
        /// </summary>
        public override double GetSeriesValue(Infragistics.Portable.Point world, bool useInterpolation, bool skipUnknowns)
        {
            if (this.SeriesViewer == null)
            {
                return double.NaN;
            }

            Infragistics.Portable.Rect effectiveViewport = this.GetEffectiveViewport(View);
            // The scaler is built from the viewer's ActualWindowRect and XAxis inversion, so an
            // inverted category axis maps world positions to indices from the opposite end.
            var p = new ScalerParams(this.SeriesViewer.ActualWindowRect,
                                    View.Viewport,
                                    this.XAxis.IsInverted,
                                    effectiveViewport);

            // The offset is computed from the same window rect as the scaler, so the two stay
            // consistent for this lookup.
            double offset = this.FramePreparer.GetOffset(this.XAxis, this.SeriesViewer.ActualWindowRect, View.Viewport, effectiveViewport);
            return GetSeriesValueHelper(new RangeValueList(this.HighColumn, this.LowColumn),
                    world,
                    this.XAxis,
                    p, offset,
                    w => this.GetExactUnsortedItemIndex(w),
                    useInterpolation, skipUnknowns);
        }

        /// <summary>
        /// Same procedure as GetSeriesValue, but only LowColumn is read, so the high values never
        /// affect the result.
        /// </summary>
        [Infragistics.Portable.Runtime.Strong]
        public override double GetSeriesLowValue(Infragistics.Portable.Point world, bool useInterpolation, bool skipUnknowns)
        {
            if (this.SeriesViewer == null)
            {
                return double.NaN;
            }

            Infragistics.Portable.Rect effectiveViewport = this.GetEffectiveViewport(View);
            var p = new ScalerParams(this.SeriesViewer.ActualWindowRect,
                                    View.Viewport,
                                    this.XAxis.IsInverted,
                                    effectiveViewport);

            double offset = this.FramePreparer.GetOffset(this.XAxis, this.SeriesViewer.ActualWindowRect, View.Viewport, effectiveViewport);
            return GetSeriesValueHelper(this.LowColumn,
                    world,
                    this.XAxis,
                    p, offset,
                    w => this.GetExactUnsortedItemIndex(w),
                    useInterpolation, skipUnknowns);
        }
        /// <summary>
        /// Same procedure as GetSeriesValue, but only HighColumn is read.
        /// </summary>
        [Infragistics.Portable.Runtime.Strong]
        public override double GetSeriesHighValue(Infragistics.Portable.Point world, bool useInterpolation, bool skipUnknowns)
        {
            if (this.SeriesViewer == null)
            {
                return double.NaN;
            }

            Infragistics.Portable.Rect effectiveViewport = this.GetEffectiveViewport(View);
            var p = new ScalerParams(this.SeriesViewer.ActualWindowRect,
                                    View.Viewport,
                                    this.XAxis.IsInverted,
                                    effectiveViewport);

            double offset = this.FramePreparer.GetOffset(this.XAxis, this.SeriesViewer.ActualWindowRect, View.Viewport, effectiveViewport);
            return GetSeriesValueHelper(this.HighColumn,
                    world,
                    this.XAxis,
                    p, offset,
                    w => this.GetExactUnsortedItemIndex(w),
                    useInterpolation, skipUnknowns);
        }
        #endregion

        #region GetValueAnchor

        /// <summary>
        /// Three delegates are passed to the helper: the value lookup, a previous-index search and
        /// a next-index search, each limited to HighColumn. This keeps the anchor on the high
        /// values even where the low column has data that the high column lacks.
        /// </summary>
        public override Infragistics.Portable.Point GetSeriesHighValuePosition(Infragistics.Portable.Point world, bool useInterpolation, bool skipUnknowns)
        {
            // This offset uses View.WindowRect, while GetSeriesHighValue, called through the
            // delegate, builds its own offset from the viewer's ActualWindowRect.
            double offset = FramePreparer.GetOffset(XAxis, View.WindowRect, View.Viewport, GetEffectiveViewport(View));
            return GetSeriesValuePositionHelper(world, useInterpolation, skipUnknowns, offset, YAxis, XAxis,
                    (w, useInter, skip) => GetSeriesHighValue(w, useInter, skip),
                    (w, skip) => this.GetPreviousOrExactIndexHelper(w, skip, this.XAxis,
                        p => this.GetExactUnsortedItemIndex(p),
                        this.HighColumn),
                    (w, skip) => this.GetNextOrExactIndexHelper(w, skip, this.XAxis,
                        p => this.GetExactUnsortedItemIndex(p),
                        this.HighColumn));
        }

        /// <summary>
        /// Counterpart of GetSeriesHighValuePosition, with every delegate limited to LowColumn.
        /// </summary>
        public override Infragistics.Portable.Point GetSeriesLowValuePosition(Infragistics.Portable.Point world, bool useInterpolation, bool skipUnknowns)
        {
            double offset = FramePreparer.GetOffset(XAxis, View.WindowRect, View.Viewport, GetEffectiveViewport(View));
            return GetSeriesValuePositionHelper(world, useInterpolation, skipUnknowns, offset, YAxis, XAxis,
                    (w, useInter, skip) => GetSeriesLowValue(w, useInter, skip),
                    (w, skip) => this.GetPreviousOrExactIndexHelper(w, skip, this.XAxis,
                        p => this.GetExactUnsortedItemIndex(p),
                        this.LowColumn),
                    (w, skip) => this.GetNextOrExactIndexHelper(w, skip, this.XAxis,
                        p => this.GetExactUnsortedItemIndex(p),
                        this.LowColumn));
        }

        /// <summary>
        /// No lookup delegates are passed, so the helper's own defaults decide which values the
        /// anchor follows.
        /// </summary>
        public override Infragistics.Portable.Point GetSeriesValuePosition(Infragistics.Portable.Point world, bool useInterpolation, bool skipUnknowns)
        {
            double offset = FramePreparer.GetOffset(XAxis, View.WindowRect, View.Viewport, GetEffectiveViewport(View));
            return GetSeriesValuePositionHelper(world, useInterpolation, skipUnknowns, offset, YAxis, XAxis);
        }
        #endregion

        #endregion

        /// <summary>
        /// Updates the range of numeric axis if arbitrary axis is relevant
        /// </summary>
        /// <returns>true if numeric axis is relevant and range updated, otherwise false.</returns>
        internal override bool UpdateNumericAxisRange()
        {
            // The && short-circuits, so when no YAxis is set UpdateRange is not called and the
            // method returns false.
            return this.YAxis != null &&
                this.YAxis.UpdateRange();
        }

        /// <summary>
        /// Base handling runs before the axis-specific steps below.
        /// </summary>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            // The series is deregistered from the old axis before it registers with the new one.
            // Buckets are then recalculated at ActualResolution so that the render that follows
            // works from data bucketed for the new axis.
            if (propertyName == XAxisPropertyName)
            {
                this.DeregisterForAxis(oldValue as Axis);
                this.RegisterForAxis(newValue as Axis);
                this.CategoryView.BucketCalculator.CalculateBuckets(this.ActualResolution);
                
                this.RenderSeries(false);
                this.NotifyThumbnailAppearanceChanged();
            }
            else if (propertyName == YAxisPropertyName)
            {
                this.DeregisterForAxis(oldValue as Axis);
                this.RegisterForAxis(newValue as Axis);
                this.CategoryView.BucketCalculator.CalculateBuckets(this.ActualResolution);
                
                // The numeric range is updated before rendering so that the render uses the range
                // of the newly assigned Y axis.
                this.UpdateNumericAxisRange();

                this.RenderSeries(false);
                this.NotifyThumbnailAppearanceChanged();
            }
        }

		/// <summary>
		/// Only a NumericYAxis is accepted as the vertical axis.
		/// </summary>
		[Infragistics.Portable.Runtime.XamSuppressWidgetMemberAttribute]
		[Infragistics.Portable.Runtime.UwpSuppressWidgetMemberAttribute]
		[Infragistics.Portable.Runtime.WFSuppressWidgetMemberAttribute]
		public bool CanUseAsYAxis(object axis)
        {
            return axis is NumericYAxis;
        }


		/// <summary>
		/// The argument must be an Axis. Any object that is not a CategoryXAxis is cast to Axis, so
		/// null or a non-axis object throws instead of returning false.
		/// </summary>
		[Infragistics.Portable.Runtime.XamSuppressWidgetMemberAttribute]
		[Infragistics.Portable.Runtime.UwpSuppressWidgetMemberAttribute]
		[Infragistics.Portable.Runtime.WFSuppressWidgetMemberAttribute]
		public bool CanUseAsXAxis(object axis)
        {
            // Besides a CategoryXAxis, any axis that reports IsDateTime is accepted.
            return axis is CategoryXAxis || ((Axis)axis).IsDateTime;
        }
        #endregion

        /// <summary>
        /// Gets or sets the text to use as a low legend label for this series.
        /// </summary>
        [Infragistics.Portable.Runtime.WFWidgetCategoryAttribute("Appearance")]
        [WidgetDefaultString("null")]
        public string LowMemberAsLegendLabel
        {
            get
            {
                return (string)GetValue(LowMemberAsLegendLabelProperty);
            }
            set
            {
                SetValue(LowMemberAsLegendLabelProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the text to use as a high legend label for this series.
        /// </summary>
        [Infragistics.Portable.Runtime.WFWidgetCategoryAttribute("Appearance")]
        [WidgetDefaultString("null")]
        public string HighMemberAsLegendLabel
        {
            get
            {
                return (string)GetValue(HighMemberAsLegendLabelProperty);
            }
            set
            {
                SetValue(HighMemberAsLegendLabelProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the unit to use for low member for this series.
        /// </summary>
        [Infragistics.Portable.Runtime.WFWidgetCategoryAttribute("Appearance")]
        [WidgetDefaultString("null")]
        public string LowMemberAsLegendUnit
        {
            get
            {
                return (string)GetValue(LowMemberAsLegendUnitProperty);
            }
            set
            {
                SetValue(LowMemberAsLegendUnitProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the unit to use for high member for this series.
        /// </summary>
        [Infragistics.Portable.Runtime.WFWidgetCategoryAttribute("Appearance")]
        [WidgetDefaultString("null")]
        public string HighMemberAsLegendUnit
        {
            get
            {
                return (string)GetValue(HighMemberAsLegendUnitProperty);
            }
            set
            {
                SetValue(HighMemberAsLegendUnitProperty, value);
            }
        }

        #region implement Data Legend

        /// <summary>
        /// Gets an object that represents the context of the series at a given chart coordinates
        /// to be used by the series display in the Data Legend.
        /// </summary>
        /// <param name="worldPositionX">X value of the world position.</param>
        /// <param name="worldPositionY">Y value of the world position.</param>
        /// <returns>
        /// Series context object to be displayed in the Data Legends.
        /// </returns>
        [SuppressWidgetMemberAttribute]
        public override object GetDataLegendSeriesContextAt(double worldPositionX, double worldPositionY)
        {
            // Both values are looked up at the same world point without interpolation and without
            // skipping unknown values.
            Infragistics.Portable.Point worldPosition = new Infragistics.Portable.Point(worldPositionX, worldPositionY);
            double computedLowValue = this.GetSeriesLowValue(worldPosition, false, false);
            double computedHighValue = this.GetSeriesHighValue(worldPosition, false, false);
            DataLegendSeriesContext result = new DataLegendSeriesContext();

            // The smaller of the two lookups is reported as Low. For example, a low column value
            // of 8 and a high column value of 5 give Low 5 and High 8. If either value is NaN the
            // comparison is false, so Low takes the high lookup and High takes the low lookup.
            DataLegendSeriesValueInfo lowValueInfo = new DataLegendSeriesValueInfo()
            {
                ValueType = DataLegendSeriesValueType.Low,
                Value = (computedHighValue > computedLowValue) ? computedLowValue : computedHighValue,
                MemberLabel = "Low",
                MemberPath = this.LowMemberPath ?? "Low",
                MemberSymbol = this.LowMemberAsLegendLabel ?? "L:",
                MemberUnit = this.LowMemberAsLegendUnit ?? ""
            };
            DataLegendSeriesValueInfo highValueInfo = new DataLegendSeriesValueInfo()
            {
                ValueType = DataLegendSeriesValueType.High,
                Value = (computedHighValue > computedLowValue) ? computedHighValue : computedLowValue,
                MemberLabel = "High",
                MemberPath = this.HighMemberPath ?? "High",
                MemberSymbol = this.HighMemberAsLegendLabel ?? "H:",
                MemberUnit = this.HighMemberAsLegendUnit ?? ""
            };
            // Range is the absolute difference of the ordered values. For Low 5 and High 8 it is
            // 3. This entry is excluded by default.
            DataLegendSeriesValueInfo rangeValueInfo = new DataLegendSeriesValueInfo()
                {
                    ValueType = DataLegendSeriesValueType.Range,
                    Value = Math.Abs(highValueInfo.Value - lowValueInfo.Value),
                    MemberLabel = "Range",
                    MemberPath = "Range",
                    MemberSymbol = "R:",
                    IsExcludeByDefault = true
                };
            // Average is the low value plus half the range, which is the midpoint. For Low 5 and
            // range 3 it is 5 + 1.5 = 6.5. This entry is also excluded by default.
            DataLegendSeriesValueInfo averageInfo = new DataLegendSeriesValueInfo()
                {
                    ValueType = DataLegendSeriesValueType.Average,
                    Value = (lowValueInfo.Value + rangeValueInfo.Value / 2d),
                    MemberLabel = "Average",
                    MemberPath = "Average",
                    MemberSymbol = "A:",
                    IsExcludeByDefault = true
                };

            // Entries are listed in the order High, Low, Range, Average.
            result.InternalSeriesDetails = new List<DataLegendSeriesValueInfo>() { highValueInfo, lowValueInfo, rangeValueInfo, averageInfo };
            result.SeriesGroup = this.GetDataLegendSeriesGroup();
            return result;
        }

        #endregion implement Data Legend
    }
}

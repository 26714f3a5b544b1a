/*
 * Draws data tooltips over a chart, either one tooltip per valid series (Individual mode) or one
 * combined tooltip for the series of a target axis (Grouped mode). Most properties only configure
 * the embedded data legend: when one changes, its name and newest value are recorded in an ordered
 * overlay store, and those values are later replayed onto each legend through the legend's
 * UpdatePropertyByName. On each render, PrepareFrame resolves the grouping mode and clears the
 * frame's parallel lists. It then either places a clamped tooltip per series and separates
 * overlaps in AntiCollide, or places the single grouped tooltip through snap, track and pin
 * helpers, falling back along a chain when a coordinate leaves the plot bounds. RenderFrame then
 * hides or moves each pooled container from those lists, and RequiresPrepare returns true so a
 * prepare pass is requested before every render.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// An overlay which contains tooltips.
    /// </summary>
    [WidgetIgnoreDependsAttribute("CategorySeries")]
    [WidgetIgnoreDependsAttribute("CategoryAxisBase")]
    [TSEmitModuleDefinitionsAttribute("IgxDataLegendDynamicModule:igniteui-charts/igx-data-legend-dynamic-module")]
    internal class DataToolTipLayer : AnnotationLayer
    {
        #region Fields

        /// <summary>
        /// Newest value of every legend-related property changed on this layer, keyed by property
        /// name. OnDataLegendPropertyChanged fills it, and OverlayDataLegendProperties reads it.
        /// Properties never changed here have no entry, so a legend keeps its own defaults for them
        /// rather than receiving this layer's defaults.
        /// </summary>
        private Dictionary<string, object> _dataLegendOverlays = new Dictionary<string, object>();
        /// <summary>
        /// Property names in the order they were first changed, each listed once. Replay walks this
        /// list rather than the dictionary, so values reach a legend in first-change order. Nothing
        /// in this class removes a name, so a property set back to its default is still replayed
        /// with that value.
        /// </summary>
        private List<string> _dataLegendOverlaysList = new List<string>();

        #region AnnotationLayer

        #region TargetAxis 
        /// <summary>
        /// Name raised by the TargetAxis callback and matched in PropertyUpdatedOverride, where it
        /// triggers an animated RenderSeries just like UseInterpolation and ActualGroupingMode.
        /// </summary>
        internal const string TargetAxisPropertyName = "TargetAxis";
        /// <summary>
        /// Identifies the <see cref="TargetAxis"/> dependency property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="TargetAxis"/> dependency property.
        /// </value>
        /// <seealso cref="TargetAxis"/>
        public static readonly DependencyProperty TargetAxisProperty = DependencyProperty.Register(TargetAxisPropertyName,
                                                                              typeof(Axis),
                                                                              typeof(DataToolTipLayer),
            new PropertyMetadata(  
                      null, 
                      (sender, e) => 
                      {
                        // The static callback receives the changed instance as sender and casts it
                        // back to this layer; a direct cast throws if the property were ever set
                        // on another type.
                        DataToolTipLayer layer = (DataToolTipLayer)sender;
                        // Reports old and new values under the same name that
                        // PropertyUpdatedOverride switches on, which is how a new axis leads to a
                        // re-render.
                        layer.RaisePropertyChanged("TargetAxis", e.OldValue,  e.NewValue);
                      })); 

        /// <summary>
        /// Gets or sets the axis whose data points should trigger tooltips.
        /// </summary>
        /// <seealso cref="TargetAxisProperty"/>
        [WFSuppressWidgetMember]
        [JSSuppressWidgetMember]
        [JsonAPITreatAsRef]
        public Axis TargetAxis
        {
            get
            {
                // Null by default; while null, GetAutoTargetAxis searches the viewer's series for
                // a valid axis instead of using this value.
                return (Axis)GetValue(TargetAxisProperty);
            }
            set { SetValue(TargetAxisProperty, value); }
        }

        #endregion // TargetAxis

        #region UseInterpolation 
        /// <summary>
        /// Matched in PropertyUpdatedOverride together with TargetAxis, so toggling interpolation
        /// re-renders with animation instead of waiting for the next cursor move.
        /// </summary>
        internal const string UseInterpolationPropertyName = "UseInterpolation";

        /// <summary>
        /// Identifies the <see cref="UseInterpolation"/> dependency property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="UseInterpolation"/> dependency property.
        /// </value>
        /// <seealso cref="UseInterpolation"/>
        public static readonly DependencyProperty UseInterpolationProperty = DependencyProperty.Register(UseInterpolationPropertyName,
                                                                              typeof(bool),
                                                                              typeof(DataToolTipLayer),
            new PropertyMetadata(
                      false, 
                      (sender, e) => 
                      {
                        DataToolTipLayer layer = (DataToolTipLayer)sender;
                        // Forwards the toggle under UseInterpolationPropertyName so the re-render
                        // case in PropertyUpdatedOverride is reached.
                        layer.RaisePropertyChanged("UseInterpolation", e.OldValue, e.NewValue);
                      }));

        /// <summary>
        /// Gets or sets whether the widget should interpolate data values at cursor position.
        /// </summary>
        /// <remarks>
        /// Only the tooltip data context will get interpolated data. The other tooltip values will use raw data.
        /// </remarks>
        /// <seealso cref="UseInterpolationProperty"/>
        [WidgetDefaultBoolean(false)]
        [WFWidgetCategory("Behavior")]
        public bool UseInterpolation
        {
            get
            {
                // PrepareFrame reads this once per pass and hands the same flag to
                // GetSeriesValuePosition for every series in both the individual and grouped
                // paths.
                return (bool)GetValue(UseInterpolationProperty);
            }
            set { SetValue(UseInterpolationProperty, value); }
        }
        #endregion // UseInterpolation

        #endregion // AnnotationLayer

        #region GroupingMode
        /// <summary>
        /// The GroupingMode registration passes the literal "GroupingMode", which equals this
        /// constant, so the change callback and the switch in PropertyUpdatedOverride agree on the
        /// name.
        /// </summary>
        internal const string GroupingModePropertyName = "GroupingMode";
        /// <summary>
        /// Raised by the ActualGroupingMode setter. PropertyUpdatedOverride lists it among the
        /// re-render triggers, so a newly resolved mode redraws the layer.
        /// </summary>
        internal const string ActualGroupingModePropertyName = "ActualGroupingMode";

        /// <summary>
        /// Identifies the <see cref="GroupingMode"/> dependency property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="GroupingMode"/> dependency property.
        /// </value>
        /// <seealso cref="GroupingMode"/>
        public static readonly DependencyProperty GroupingModeProperty = DependencyProperty.Register(
            "GroupingMode",
            typeof(DataToolTipLayerGroupingMode),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        DataToolTipLayerGroupingMode.Auto, 
                        (sender, e) =>
                        {
                            (sender as DataToolTipLayer).RaisePropertyChanged(GroupingModePropertyName, e.OldValue, e.NewValue);
                        }));
        /// <summary>
        /// Gets or sets whether the widget should display the grouped or individual display
        /// </summary>
        /// <seealso cref="GroupingModeProperty"/>
        [WidgetDefaultString("auto")]
        [WFWidgetCategory("Behavior")]
        public DataToolTipLayerGroupingMode GroupingMode
        {
            // Auto by default. ResolveGroupingMode returns any other value unchanged and only
            // inspects the series when this is Auto.
            get { return (DataToolTipLayerGroupingMode)this.GetValue(GroupingModeProperty); }
            set { this.SetValue(GroupingModeProperty, value); }
        }
        
        /// <summary>
        /// Backing store for the resolved grouping mode, starting as Grouped. PrepareFrame assigns
        /// this field directly, which skips the setter's notification, while a GroupingMode change
        /// goes through the setter and can therefore trigger a re-render.
        /// </summary>
        private DataToolTipLayerGroupingMode _actualGroupingMode = DataToolTipLayerGroupingMode.Grouped;
        /// <summary>
        /// Gets the grouping mode actually in use.
        /// </summary>
        public DataToolTipLayerGroupingMode ActualGroupingMode 
        {
            get 
            {
                return this._actualGroupingMode;
            }
            private set 
            {
                // The previous value is kept so that a notification is raised only when the
                // resolved mode really differs; resolving Auto to the mode already in use raises
                // nothing and causes no extra render.
                var old = this._actualGroupingMode;
                this._actualGroupingMode = value;
                if (old != this._actualGroupingMode) {
                    this.RaisePropertyChanged(DataToolTipLayer.ActualGroupingModePropertyName, old, this._actualGroupingMode);
                }
            }
        }

        /// <summary>
        /// Returns the explicit GroupingMode unless it is Auto. In Auto it returns Individual when
        /// every non-annotation series on the auto target axis is scatter, or every one is polar,
        /// shape or radial, and Grouped otherwise. Example: two scatter series plus one annotation
        /// layer keep allScatter true, giving Individual. Adding a series whose four flags are all
        /// false clears every flag, giving Grouped.
        /// </summary>
        private DataToolTipLayerGroupingMode ResolveGroupingMode()
        {
            // All four flags start true and can only be cleared. With no target axis, an axis
            // without series, or an axis holding only annotation layers, they all stay true and
            // the result is Individual.
            bool allScatter = true;
            bool allPolar = true;
            bool allShape = true;
            bool allRadial = true;

            // Automatically decide the grouping mode
            if (GroupingMode != DataToolTipLayerGroupingMode.Auto)
            {
                return GroupingMode;
            }
            
            // Uses the explicit TargetAxis when set, else the first valid axis found among the
            // viewer's series; may be null.
            var autoTargetAxis = GetAutoTargetAxis();
            if (autoTargetAxis != null)
            {
                foreach (Series s in autoTargetAxis.DirectSeries())
                {
                    // Annotation layers are excluded from every test, so this layer or any other
                    // overlay attached to the axis can never push the result toward Grouped.
                    if (!s.IsAnnotationLayer && !s.IsScatter)
                    {
                        allScatter = false;
                    }
                    if (!s.IsAnnotationLayer && !s.IsPolar)
                    {
                        allPolar = false;
                    }
                    if (!s.IsAnnotationLayer && !s.IsShape)
                    {
                        allShape = false;
                    }
                    if (!s.IsAnnotationLayer && !s.IsRadial)
                    {
                        allRadial = false;
                    }
                }
            }
            
            // One uniform kind is enough. A mix such as one scatter and one polar series clears
            // both of those flags, and falls to Grouped unless the shape or radial flag still
            // holds.
            if (allScatter || allPolar || allShape || allRadial)
            {
                return DataToolTipLayerGroupingMode.Individual;
            }

            // Reached whenever the axis carries at least one series that breaks all four
            // uniformity tests, which is the usual case for category charts.
            return DataToolTipLayerGroupingMode.Grouped;
        }

        #endregion // GroupingMode
        
        #region PositionOffsetX/Y

        /// <summary>
        /// This name has no case in PropertyUpdatedOverride, so changing the offset takes effect on
        /// the next render rather than forcing one.
        /// </summary>
        internal const string PositionOffsetXPropertyName = "PositionOffsetX";

        /// <summary>
        /// Identifies the <see cref="PositionOffsetX"/> dependency property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="PositionOffsetX"/> dependency property.
        /// </value>
        /// <seealso cref="PositionOffsetX"/>
        public static readonly DependencyProperty PositionOffsetXProperty = DependencyProperty.Register(
            PositionOffsetXPropertyName,
            typeof(double),
            typeof(DataToolTipLayer),
            new PropertyMetadata(double.NaN, (s, e) => {
                var layer = s as DataToolTipLayer;
                // Only raises the notification; no code in this class reacts to this name beyond
                // recording nothing, since it is outside the overlay list.
                layer.RaisePropertyChanged(PositionOffsetXPropertyName, e.OldValue, e.NewValue);
            }));
        /// <summary>
        /// Gets or sets the horizontal distance, in density-independent pixels, to offset the tooltip from its seriesView cursor position.
        /// </summary>
        /// <seealso cref="PositionOffsetXProperty"/>
        public double PositionOffsetX
        {
            get
            {
                // NaN by default, meaning no explicit offset. ResolvePositionOffsetX then uses
                // DefaultPositionOffsetX, or 0 for middle-aligned modes. Any non-NaN value,
                // including 0 or a negative number, overrides every mode.
                return (double)(double)GetValue(PositionOffsetXProperty);
            }
            set { SetValue(PositionOffsetXProperty, value); }
        }

        /// <summary>
        /// Like the X offset, this name is absent from PropertyUpdatedOverride and the overlay
        /// list; it is read only by ResolvePositionOffsetY when the grouped tooltip is placed.
        /// </summary>
        internal const string PositionOffsetYPropertyName = "PositionOffsetY";

        /// <summary>
        /// Identifies the <see cref="PositionOffsetY"/> dependency property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="PositionOffsetY"/> dependency property.
        /// </value>
        /// <seealso cref="PositionOffsetY"/>
        public static readonly DependencyProperty PositionOffsetYProperty = DependencyProperty.Register(
            PositionOffsetYPropertyName,
            typeof(double),
            typeof(DataToolTipLayer),
            new PropertyMetadata(double.NaN, (s, e) => {
                var layer = s as DataToolTipLayer;
                layer.RaisePropertyChanged(PositionOffsetYPropertyName, e.OldValue, e.NewValue);
            }));
        /// <summary>
        /// Gets or sets the vertical distance, in density-independent pixels, to offset the tooltip from its seriesView cursor position.
        /// </summary>
        /// <seealso cref="PositionOffsetYProperty"/>
        public double PositionOffsetY
        {
            get
            {
                // NaN by default. A set value applies to every Y mode, while NaN lets
                // ResolvePositionOffsetY pick 0 for middle modes and DefaultPositionOffsetY for
                // the rest.
                return (double)(double)GetValue(PositionOffsetYProperty);
            }
            set { SetValue(PositionOffsetYProperty, value); }
        }

        #endregion // PositionOffsetX/Y

        #region DefaultPositionOffsetX/Y

        /// <summary>
        /// The default of 10 is passed through DeviceUtils.ToPixelUnits when the static metadata is
        /// built, so the conversion happens once for the type rather than per instance.
        /// </summary>
        internal const string DefaultPositionOffsetXPropertyName = "DefaultPositionOffsetX";

        /// <summary>
        /// Identifies the <see cref="DefaultPositionOffsetX"/> dependency property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="DefaultPositionOffsetX"/> dependency property.
        /// </value>
        /// <seealso cref="DefaultPositionOffsetX"/>
        public static readonly DependencyProperty DefaultPositionOffsetXProperty = DependencyProperty.Register(
            DefaultPositionOffsetXPropertyName,
            typeof(double),
            typeof(DataToolTipLayer),
            new PropertyMetadata(DeviceUtils.ToPixelUnits(10d), (s, e) => {
                var layer = s as DataToolTipLayer;
                layer.RaisePropertyChanged(DefaultPositionOffsetXPropertyName, e.OldValue, e.NewValue);
            }));
        /// <summary>
        /// Gets or sets the default horizontal distance, in density-independent pixels, to offset the tooltip from its seriesView cursor position.
        /// </summary>
        /// <seealso cref="DefaultPositionOffsetXProperty"/>
        [WidgetDefaultNumber(10d)]
        public double DefaultPositionOffsetX
        {
            get
            {
                // Used by ResolvePositionOffsetX for every non-middle mode while PositionOffsetX
                // is NaN. Example: SnapRightEdgeRight with the default 10 places the tooltip 10
                // units right of the group edge.
                return (double)(double)GetValue(DefaultPositionOffsetXProperty);
            }
            set { SetValue(DefaultPositionOffsetXProperty, value); }
        }

        /// <summary>
        /// Counterpart of DefaultPositionOffsetX for the Y axis; like it, this name triggers no
        /// re-render and is not forwarded to legends.
        /// </summary>
        internal const string DefaultPositionOffsetYPropertyName = "DefaultPositionOffsetY";

        /// <summary>
        /// Identifies the <see cref="DefaultPositionOffsetY"/> dependency property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="DefaultPositionOffsetY"/> dependency property.
        /// </value>
        /// <seealso cref="DefaultPositionOffsetY"/>
        public static readonly DependencyProperty DefaultPositionOffsetYProperty = DependencyProperty.Register(
            DefaultPositionOffsetYPropertyName,
            typeof(double),
            typeof(DataToolTipLayer),
            new PropertyMetadata(DeviceUtils.ToPixelUnits(10d), 
                (s, e) => {
                var layer = s as DataToolTipLayer;
                layer.RaisePropertyChanged(DefaultPositionOffsetYPropertyName, e.OldValue, e.NewValue);
            }));
        /// <summary>
        /// Gets or sets the default vertical distance, in density-independent pixels, to offset the tooltip from its seriesView cursor position.
        /// </summary>
        /// <seealso cref="DefaultPositionOffsetYProperty"/>
        [WidgetDefaultNumber(10d)]
        public double DefaultPositionOffsetY 
        {
            get
            {
                // Fallback gap for non-middle Y modes when PositionOffsetY is NaN; track and snap
                // helpers add or subtract it depending on which side of the point the tooltip
                // goes.
                return (double)(double)GetValue(DefaultPositionOffsetYProperty);
            }
            set { SetValue(DefaultPositionOffsetYProperty, value); }
        }

        #endregion // DefaultPositionOffsetX/Y

        #region GroupedPositionModeX/Y

        internal const string GroupedPositionModeXPropertyName = "GroupedPositionModeX";
        /// <summary>
        /// Raised by the ActualGroupedPositionModeX setter. It has no case in
        /// PropertyUpdatedOverride, so a change in the resolved value is not itself a re-render
        /// trigger.
        /// </summary>
        internal const string ActualGroupedPositionModeXPropertyName = "ActualGroupedPositionModeX";

        /// <summary>
        /// Identifies the <see cref="GroupedPositionModeX"/> dependency property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="GroupedPositionModeX"/> dependency property.
        /// </value>
        /// <seealso cref="GroupedPositionModeX"/>
        public static readonly DependencyProperty GroupedPositionModeXProperty = DependencyProperty.Register(
            GroupedPositionModeXPropertyName,
            typeof(DataTooltipGroupedPositionX),
            typeof(DataToolTipLayer),
            new PropertyMetadata(DataTooltipGroupedPositionX.Auto, (s, e) => {
                var layer = s as DataToolTipLayer;
                // The notification raised here reaches the GroupedPositionModeX case in
                // PropertyUpdatedOverride, which re-resolves the actual mode through its setter.
                layer.RaisePropertyChanged(GroupedPositionModeXPropertyName, e.OldValue, e.NewValue);
            }));
        /// <summary>
        /// Gets or sets the horizontal alignment mode, which is sorted into groups of snaps, edge-snaps, pins, and tracks.
        /// </summary>
        /// <remarks>
        /// As the name suggests, snaps will snap the left, middle, or right edges of the tooltip to the left, middle, right edges of the widget. 
        /// Tracks are similar to snaps, except they snap relative to the moving cursor. Pins pin the left, middle, or right edges of the tooltip to the left, middle, right edges of the chart.
        /// Finally, edge-snaps are the same as snaps, but they use the left-most and right-most points of a group on the cursor's location rather than the actual cursor position. 
        /// </remarks>
        /// <seealso cref="GroupedPositionModeXProperty"/>
        public DataTooltipGroupedPositionX GroupedPositionModeX
        {
            get
            {
                // Auto by default. Even an explicit value can be replaced:
                // ResolveGroupedPositionModeX turns any snap-family choice into TrackRight when a
                // vertical series is present.
                return (DataTooltipGroupedPositionX)GetValue(GroupedPositionModeXProperty);
            }
            set { SetValue(GroupedPositionModeXProperty, value); }
        }

        /// <summary>
        /// Resolved horizontal mode, initially SnapRightEdgeRight. PrepareGroupedSeries re-resolves
        /// into this field directly on every grouped prepare, so ResolveTooltipPosition reads a
        /// current value even if the public setter never ran.
        /// </summary>
        private DataTooltipGroupedPositionX _actualGroupedPositionModeX = DataTooltipGroupedPositionX.SnapRightEdgeRight;
        /// <summary>
        /// Gets the horizontal alignment mode actually in use.
        /// </summary>
        public DataTooltipGroupedPositionX ActualGroupedPositionModeX
        {
            get
            {
                return this._actualGroupedPositionModeX;
            }
            private set
            {
                // Same change-only notification pattern as ActualGroupingMode; setting the mode it
                // already holds raises nothing.
                var old = this._actualGroupedPositionModeX;
                this._actualGroupedPositionModeX = value;
                if (old != this._actualGroupedPositionModeX)
                {
                    this.RaisePropertyChanged(DataToolTipLayer.ActualGroupedPositionModeXPropertyName, old, this._actualGroupedPositionModeX);
                }
            }
        }

        /// <summary>
        /// Picks the horizontal grouped placement. With no viewer or no target axis it returns
        /// SnapRight. An explicit mode passes through unless it is in the snap family and a
        /// vertical series exists, which gives TrackRight. Auto gives TrackRight for polar, scatter
        /// or vertical series, and SnapRightEdgeRight otherwise. Example: Auto over plain column
        /// series yields SnapRightEdgeRight, and Auto over a series with IsVertical true yields
        /// TrackRight.
        /// </summary>
        private DataTooltipGroupedPositionX ResolveGroupedPositionModeX()
        {
            if (this.SeriesViewer == null)
                return DataTooltipGroupedPositionX.SnapRight;

            // Each flag turns true if at least one series on the axis has the trait. Unlike
            // ResolveGroupingMode, annotation layers are not excluded here.
            bool hasColumnSeries = false;
            bool hasVerticalSeries = false;
            bool hasPolarSeries = false;
            bool hasScatterSeries = false;

            var autoTargetAxis = GetAutoTargetAxis();
            if (autoTargetAxis == null)
                return DataTooltipGroupedPositionX.SnapRight;

            // This iterates the axis's Series collection, whereas ResolveGroupedPositionModeY and
            // ResolveGroupingMode iterate DirectSeries(). The two can yield different sets, so the
            // X and Y decisions may see different series.
            foreach (Series series in autoTargetAxis.Series)
            {
                if (series.IsColumn)
                    hasColumnSeries = true;

                if (series.IsVertical)
                    hasVerticalSeries = true;

                if (series.IsPolar)
                    hasPolarSeries = true;

                if (series.IsScatter)
                    hasScatterSeries = true;
            }

            // The nine plain and edge snap modes. Membership here is what decides whether an
            // explicit choice is swapped for TrackRight when a vertical series is present; track
            // and pin modes are never swapped.
            var familyXModes = new HashSet<DataTooltipGroupedPositionX>
            {
                DataTooltipGroupedPositionX.SnapLeft,
                DataTooltipGroupedPositionX.SnapMiddle,
                DataTooltipGroupedPositionX.SnapRight,
                DataTooltipGroupedPositionX.SnapLeftEdgeLeft,
                DataTooltipGroupedPositionX.SnapLeftEdgeMiddle,
                DataTooltipGroupedPositionX.SnapLeftEdgeRight,
                DataTooltipGroupedPositionX.SnapRightEdgeLeft,
                DataTooltipGroupedPositionX.SnapRightEdgeMiddle,
                DataTooltipGroupedPositionX.SnapRightEdgeRight
            };

            if (this.GroupedPositionModeX != DataTooltipGroupedPositionX.Auto)
            {
                // Example: GroupedPositionModeX = SnapMiddle on an axis carrying a vertical series
                // returns TrackRight, while PinLeft on the same axis is returned unchanged.
                if (familyXModes.Contains(this.GroupedPositionModeX) && hasVerticalSeries)
                    return DataTooltipGroupedPositionX.TrackRight;

                // Every other explicit value, including all track and pin modes, is used as given.
                return this.GroupedPositionModeX;
            }

            // Polar and scatter series, like vertical ones below, follow the cursor because they
            // lack a category group to snap to; both branches give TrackRight, so their order does
            // not affect the result.
            if (hasPolarSeries || hasScatterSeries)
                return DataTooltipGroupedPositionX.TrackRight;

            if (hasVerticalSeries)
                return DataTooltipGroupedPositionX.TrackRight;

            // Reached only in Auto with no polar, scatter or vertical series. The tooltip's left
            // edge then sits just right of the category group's right edge, offset by the resolved
            // X offset.
            return DataTooltipGroupedPositionX.SnapRightEdgeRight;
        }

        internal const string GroupedPositionModeYPropertyName = "GroupedPositionModeY";
        /// <summary>
        /// Raised by the ActualGroupedPositionModeY setter; like the X counterpart it has no case
        /// in PropertyUpdatedOverride.
        /// </summary>
        internal const string ActualGroupedPositionModeYPropertyName = "ActualPositionModeY";

        /// <summary>
        /// Identifies the <see cref="GroupedPositionModeY"/> dependency property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="GroupedPositionModeY"/> dependency property.
        /// </value>
        /// <seealso cref="GroupedPositionModeY"/>
        public static readonly DependencyProperty GroupedPositionModeYProperty = DependencyProperty.Register(
            GroupedPositionModeYPropertyName,
            typeof(DataTooltipGroupedPositionY),
            typeof(DataToolTipLayer),
            new PropertyMetadata(DataTooltipGroupedPositionY.Auto, (s, e) => {
                var layer = s as DataToolTipLayer;
                layer.RaisePropertyChanged(GroupedPositionModeYPropertyName, e.OldValue, e.NewValue);
            }));
        /// <summary>
        /// Gets or sets the vertical alignment mode, which is sorted into groups of snaps, edge-snaps, pins, and tracks.
        /// </summary>
        /// <remarks>
        /// As the name suggests, snaps will snap the top, middle, or bottom edges of the tooltip to the top, middle, bottom edges of the widget. 
        /// Tracks are similar to snaps, except they snap relative to the moving cursor. Pins pin the top, middle, or bottom edges of the tooltip to the top, middle, bottom edges of the chart.
        /// Finally, edge-snaps are the same as snaps, but they use the top-most and bottom-most points of a group on the cursor's location rather than the actual cursor position. 
        /// </remarks>
        /// <seealso cref="GroupedPositionModeYProperty"/>
        public DataTooltipGroupedPositionY GroupedPositionModeY
        {
            get
            {
                // Auto by default. ResolveGroupedPositionModeY keeps an explicit snap-family value
                // only when a vertical series exists.
                return (DataTooltipGroupedPositionY)GetValue(GroupedPositionModeYProperty);
            }
            set { SetValue(GroupedPositionModeYProperty, value); }
        }

        /// <summary>
        /// Resolved vertical mode, initially TrackBottom. PrepareGroupedSeries refreshes this field
        /// directly before each grouped placement.
        /// </summary>
        private DataTooltipGroupedPositionY _actualGroupedPositionModeY = DataTooltipGroupedPositionY.TrackBottom;
        /// <summary>
        /// Gets the vertical alignment mode actually in use.
        /// </summary>
        public DataTooltipGroupedPositionY ActualGroupedPositionModeY
        {
            get
            {
                return this._actualGroupedPositionModeY;
            }
            private set
            {
                // Raises ActualGroupedPositionModeYPropertyName only when the resolved mode
                // actually changes.
                var old = this._actualGroupedPositionModeY;
                this._actualGroupedPositionModeY = value;
                if (old != this._actualGroupedPositionModeY)
                {
                    this.RaisePropertyChanged(DataToolTipLayer.ActualGroupedPositionModeYPropertyName, old, this._actualGroupedPositionModeY);
                }
            }
        }

        /// <summary>
        /// Vertical counterpart with the opposite series rule. It returns TrackBottom with no
        /// viewer or axis. An explicit snap-family mode survives only if a vertical series exists
        /// and otherwise becomes TrackBottom, while other explicit modes pass through. Auto gives
        /// TrackBottom for polar or scatter, SnapBottomEdgeBottom for vertical series, and
        /// TrackBottom otherwise. Example: Auto over bar-style series with IsVertical true and no
        /// scatter gives SnapBottomEdgeBottom.
        /// </summary>
        private DataTooltipGroupedPositionY ResolveGroupedPositionModeY()
        {
            if (this.SeriesViewer == null)
                return DataTooltipGroupedPositionY.TrackBottom;

            // Flags are set when any series on the axis has the trait; there is no column flag on
            // this side because no Y decision depends on it.
            bool hasVerticalSeries = false;
            bool hasPolarSeries = false;
            bool hasScatterSeries = false;

            var autoTargetAxis = GetAutoTargetAxis();
            if (autoTargetAxis == null)
                return DataTooltipGroupedPositionY.TrackBottom;

            // DirectSeries() is used here, matching ResolveGroupingMode but not the X resolver.
            foreach (Series series in autoTargetAxis.DirectSeries())
            {
                if (series.IsVertical)
                    hasVerticalSeries = true;

                if (series.IsPolar)
                    hasPolarSeries = true;

                if (series.IsScatter)
                    hasScatterSeries = true;
            }

            // The nine Y snap modes; when no vertical series is present, an explicit choice from
            // this set is replaced by TrackBottom.
            var familyYModes = new HashSet<DataTooltipGroupedPositionY>
            {
                DataTooltipGroupedPositionY.SnapTop,
                DataTooltipGroupedPositionY.SnapMiddle,
                DataTooltipGroupedPositionY.SnapBottom,
                DataTooltipGroupedPositionY.SnapTopEdgeTop,
                DataTooltipGroupedPositionY.SnapTopEdgeMiddle,
                DataTooltipGroupedPositionY.SnapTopEdgeBottom,
                DataTooltipGroupedPositionY.SnapBottomEdgeTop,
                DataTooltipGroupedPositionY.SnapBottomEdgeMiddle,
                DataTooltipGroupedPositionY.SnapBottomEdgeBottom
            };

            if (this.GroupedPositionModeY != DataTooltipGroupedPositionY.Auto)
            {
                // Mirror of the X rule: Y snapping is kept only for axes with a vertical series.
                // Example: SnapTop on a column-only axis returns TrackBottom, while PinTop is
                // returned as given.
                if (familyYModes.Contains(this.GroupedPositionModeY) && !hasVerticalSeries)
                    return DataTooltipGroupedPositionY.TrackBottom;

                // Track and pin modes, and snap modes on axes with vertical series, are used
                // exactly as set.
                return this.GroupedPositionModeY;
            }

            // if it's circular, trackBottom
            if (hasPolarSeries || hasScatterSeries)
                return DataTooltipGroupedPositionY.TrackBottom;

            // For vertical series the tooltip's top edge sits below the bottom edge of the
            // category group, half of groupSize beyond the anchor plus the Y offset.
            if(hasVerticalSeries)
                return DataTooltipGroupedPositionY.SnapBottomEdgeBottom;

            // Auto with neither polar, scatter nor vertical series follows the cursor from below.
            return DataTooltipGroupedPositionY.TrackBottom;
        }
        #endregion // GroupedPositionModeX/Y

        #region ShouldUpdateWhenSeriesDataChanges
        /// <summary>
        /// This is the first of the legend-overlay names. PropertyUpdatedOverride sends each of
        /// them to OnDataLegendPropertyChanged, so the value is forwarded to the tooltip legends
        /// and no logic in this class uses it directly.
        /// </summary>
        internal const string ShouldUpdateWhenSeriesDataChangesPropertyName = "ShouldUpdateWhenSeriesDataChanges";
        /// <summary>
        /// Identifies the ShouldUpdateWhenSeriesDataChanges dependency property.
        /// </summary>
        /// <value>
        /// Identifies the ShouldUpdateWhenSeriesDataChanges dependency property.
        /// </value>
        /// <seealso cref="ShouldUpdateWhenSeriesDataChanges"/>
        public static readonly DependencyProperty ShouldUpdateWhenSeriesDataChangesProperty = 
            DependencyProperty.Register(
                     ShouldUpdateWhenSeriesDataChangesPropertyName,
                     typeof(bool),
                     typeof(DataToolTipLayer),
                     new PropertyMetadata(true, (s, e) => 
                        {
                            var layer = s as DataToolTipLayer;
                            layer.RaisePropertyChanged(ShouldUpdateWhenSeriesDataChangesPropertyName, e.OldValue, e.NewValue);
                        })
        );

        /// <summary>
        /// Gets or sets whether the tooltips should automatically update when they series data source changes.
        /// </summary>
        /// <seealso cref="ShouldUpdateWhenSeriesDataChangesProperty"/>
        [WidgetDefaultBoolean(true)]
        public bool ShouldUpdateWhenSeriesDataChanges
        {
            get
            {
                // True by default. The value matters only once it is changed here, because only
                // changed properties are recorded and replayed onto legends.
                return (bool)(bool)GetValue(ShouldUpdateWhenSeriesDataChangesProperty);
            }
            set { SetValue(ShouldUpdateWhenSeriesDataChangesProperty, value); }
        }
        #endregion // ShouldUpdateWhenSeriesDataChanges

        #region IncludedSeries
        /// <summary>
        /// Overlay name. PrepareIndividualSeries and PrepareGroupedSeries assign the legend's
        /// IncludedSeries before replaying overlays, so a recorded value for this name is applied
        /// after the computed list.
        /// </summary>
        internal const string IncludedSeriesPropertyName = "IncludedSeries";

        /// <summary>
        /// Identifies the IncludedSeries dependency property.
        /// </summary>
        /// <value>
        /// Identifies the IncludedSeries dependency property.
        /// </value>
        /// <seealso cref="IncludedSeries"/>
        public static readonly DependencyProperty IncludedSeriesProperty = DependencyProperty.Register(
            IncludedSeriesPropertyName,
            typeof(string[]),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                null,
                (s, e) => {
                    var layer = s as DataToolTipLayer;
                    layer.RaisePropertyChanged(IncludedSeriesPropertyName, e.OldValue, e.NewValue);
                    }));
        /// <summary>
        /// Gets or sets a list of included series to show in the kegend. This requires the label to contain dataContext.seriesKey or dataLegend.
        /// </summary>
        /// <seealso cref="IncludedSeriesProperty"/>
        public string[] IncludedSeries
        {
            get
            {
                // The array is stored by reference. Editing its elements afterwards calls no
                // setter, so no change is recorded or replayed until a new array is assigned.
                return (string[])GetValue(IncludedSeriesProperty);
            }
            set { SetValue(IncludedSeriesProperty, value); }
        }
        #endregion // IncludedSeries

        #region ExcludedSeries
        /// <summary>
        /// Overlay name forwarded to the legends by OnDataLegendPropertyChanged. The series
        /// filtering this layer does itself, in PrepareGroupedSeries, builds only an IncludedSeries
        /// list.
        /// </summary>
        internal const string ExcludedSeriesPropertyName = "ExcludedSeries";

        /// <summary>
        /// Identifies the ExcludedSeries dependency property.
        /// </summary>
        /// <value>
        /// Identifies the ExcludedSeries dependency property.
        /// </value>
        /// <seealso cref="ExcludedSeries"/>
        public static readonly DependencyProperty ExcludedSeriesProperty = DependencyProperty.Register(
            ExcludedSeriesPropertyName,
            typeof(string[]),
            typeof(DataToolTipLayer),
            new PropertyMetadata(null, 
                            (s, e) => 
                            {
                                var layer = s as DataToolTipLayer;
                                layer.RaisePropertyChanged(ExcludedSeriesPropertyName, e.OldValue, e.NewValue);
                            }));
        /// <summary>
        /// Gets or sets a list of excluded series to hide in the kegend. This requires the label to contain dataContext.seriesKey or dataLegend.
        /// </summary>
        /// <seealso cref="ExcludedSeriesProperty"/>
        public string[] ExcludedSeries
        {
            get
            {
                // Null by default and never read by this class; its effect depends entirely on the
                // legend that receives it through replay.
                return (string[])GetValue(ExcludedSeriesProperty);
            }
            set { SetValue(ExcludedSeriesProperty, value); }
        }
        #endregion // ExcludedSeries

        #region IncludedColumns
        /// <summary>
        /// Overlay name; column filtering happens only in the legend that receives the replayed
        /// value.
        /// </summary>
        internal const string IncludedColumnsPropertyName = "IncludedColumns";

        /// <summary>
        /// Identifies the IncludedColumns dependency property.
        /// </summary>
        /// <value>
        /// Identifies the IncludedColumns dependency property.
        /// </value>
        /// <seealso cref="IncludedColumns"/>
        public static readonly DependencyProperty IncludedColumnsProperty = DependencyProperty.Register(
            IncludedColumnsPropertyName,
            typeof(string[]),
            typeof(DataToolTipLayer),
            new PropertyMetadata(null, 
                    (s, e) => {
                                var layer = s as DataToolTipLayer;
                                layer.RaisePropertyChanged(IncludedColumnsPropertyName, e.OldValue, e.NewValue);
                            }));
        /// <summary>
        /// Gets or sets a list of included columns to show in the kegend. This requires the label to contain dataContext.columnKey or dataLegend.
        /// </summary>
        /// <seealso cref="IncludedColumnsProperty"/>
        public string[] IncludedColumns
        {
            get
            {
                // As with the series filters, only assigning a new array raises the change that
                // records it for replay.
                return (string[])GetValue(IncludedColumnsProperty);
            }
            set { SetValue(IncludedColumnsProperty, value); }
        }
        #endregion // IncludedColumns

        #region ExcludedColumns
        /// <summary>
        /// Overlay name; UpdatePropertyByName casts the incoming value to string[], so any other
        /// type throws there.
        /// </summary>
        internal const string ExcludedColumnsPropertyName = "ExcludedColumns";

        /// <summary>
        /// Identifies the ExcludedColumns dependency property.
        /// </summary>
        /// <value>
        /// Identifies the ExcludedColumns dependency property.
        /// </value>
        /// <seealso cref="ExcludedColumns"/>
        public static readonly DependencyProperty ExcludedColumnsProperty = DependencyProperty.Register(
            ExcludedColumnsPropertyName,
            typeof(string[]),
            typeof(DataToolTipLayer),
            new PropertyMetadata(null, 
                        (s, e) => {
                                var layer = s as DataToolTipLayer;
                                layer.RaisePropertyChanged(ExcludedColumnsPropertyName, e.OldValue, e.NewValue);
                            }));
            
        /// <summary>
        /// Gets or sets a list of excluded columns to hide in the kegend. This requires the label to contain dataContext.columnKey or dataLegend.
        /// </summary>
        /// <seealso cref="ExcludedColumnsProperty"/>
        public string[] ExcludedColumns
        {
            get
            {
                // Null by default; the value is forwarded to legends only after it has been set on
                // this layer at least once.
                return (string[])GetValue(ExcludedColumnsProperty);
            }
            set { SetValue(ExcludedColumnsProperty, value); }
        }
        #endregion // ExcludedColumns

        #region ValueFormatAbbreviation
        /// <summary>
        /// Overlay name routed through OnDataLegendPropertyChanged; each change also triggers an
        /// animated re-render.
        /// </summary>
        internal const string ValueFormatAbbreviationPropertyName = "ValueFormatAbbreviation";
        /// <summary>
        /// Identifies the ValueFormatAbbreviation dependency property.
        /// </summary>
        /// <value>
        /// Identifies the ValueFormatAbbreviation dependency property.
        /// </value>
        /// <seealso cref="ValueFormatAbbreviation"/>
        public static readonly DependencyProperty ValueFormatAbbreviationProperty = DependencyProperty.Register(
            ValueFormatAbbreviationPropertyName,
            typeof(DataAbbreviationMode),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                DataAbbreviationMode.Auto, 
                        (s, e) => {
                                var layer = s as DataToolTipLayer;
                                layer.RaisePropertyChanged(ValueFormatAbbreviationPropertyName, e.OldValue, e.NewValue);
                            }));
        /// <summary>
        /// Gets or sets whether to shorten numbers to a unit of measurement (such as million, billion, or trillion).
        /// </summary>
        /// <seealso cref="ValueFormatAbbreviationProperty"/>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultString("auto")]
        public DataAbbreviationMode ValueFormatAbbreviation
        {
            get
            {
                // Auto by default. UpdatePropertyByName unboxes a DataAbbreviationMode, so a value
                // of another type throws.
                return (DataAbbreviationMode)GetValue(ValueFormatAbbreviationProperty);
            }
            set { SetValue(ValueFormatAbbreviationProperty, value); }
        }
        #endregion // ValueFormatAbbreviation

        #region ValueFormatMaxFractions
        /// <summary>
        /// Overlay name; its -1 default stays on this layer unless the property is changed, since
        /// unchanged properties are never replayed.
        /// </summary>
        internal const string ValueFormatMaxFractionsPropertyName = "ValueFormatMaxFractions";
        /// <summary>
        /// Identifies the ValueFormatMaxFractions dependency property.
        /// </summary>
        /// <value>
        /// Identifies the ValueFormatMaxFractions dependency property.
        /// </value>
        /// <seealso cref="ValueFormatMaxFractions"/>
        public static readonly DependencyProperty ValueFormatMaxFractionsProperty = DependencyProperty.Register(
            ValueFormatMaxFractionsPropertyName,
            typeof(int),
            typeof(DataToolTipLayer),
            new PropertyMetadata(-1, (s, e) => {
                var layer = s as DataToolTipLayer;
                layer.RaisePropertyChanged(ValueFormatMaxFractionsPropertyName, e.OldValue, e.NewValue);
            }));
        /// <summary>
        /// Gets or sets the maximum number of decimal digits to show after the decimal. This will override any specifiers that were passed or the general rules for rounding.
        /// </summary>
        /// <seealso cref="ValueFormatMaxFractionsProperty"/>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(-1)]
        public int ValueFormatMaxFractions
        {
            get
            {
                // UpdatePropertyByName unboxes this as int; a boxed double such as 2.0 throws
                // InvalidCastException rather than converting.
                return (int)GetValue(ValueFormatMaxFractionsProperty);
            }
            set { SetValue(ValueFormatMaxFractionsProperty, value); }
        }
        #endregion // ValueFormatMaxFractions

        #region ValueFormatMinFractions
        /// <summary>
        /// Overlay name forwarded like ValueFormatMaxFractions; the two are recorded independently,
        /// in whatever order they are first changed.
        /// </summary>
        internal const string ValueFormatMinFractionsPropertyName = "ValueFormatMinFractions";
        /// <summary>
        /// Identifies the ValueFormatMinFractions dependency property.
        /// </summary>
        /// <value>
        /// Identifies the ValueFormatMinFractions dependency property.
        /// </value>
        /// <seealso cref="ValueFormatMinFractions"/>
        public static readonly DependencyProperty ValueFormatMinFractionsProperty = DependencyProperty.Register(
            ValueFormatMinFractionsPropertyName,
            typeof(int),
            typeof(DataToolTipLayer),
            new PropertyMetadata(-1, (s, e) => {
                var layer = s as DataToolTipLayer;
                layer.RaisePropertyChanged(ValueFormatMinFractionsPropertyName, e.OldValue, e.NewValue);
            }));
        /// <summary>
        /// Gets or sets the minimum number of decimal digits to show after the decimal. This will override any specifiers that were passed or the general rules for rounding.
        /// </summary>
        /// <seealso cref="ValueFormatMinFractionsProperty"/>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(-1)]
        public int ValueFormatMinFractions
        {
            get
            {
                // -1 by default; the number is passed to the legend unchanged, and this class
                // never interprets it.
                return (int)GetValue(ValueFormatMinFractionsProperty);
            }
            set { SetValue(ValueFormatMinFractionsProperty, value); }
        }
        #endregion // ValueFormatMinFractions

        #region ValueFormatMode
        /// <summary>
        /// Overlay name; the enum value is forwarded to legends unchanged.
        /// </summary>
        internal const string ValueFormatModePropertyName = "ValueFormatMode";

        /// <summary>
        /// Identifies the <see cref="ValueFormatMode"/> dependency property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="ValueFormatMode"/> dependency property.
        /// </value>
        /// <seealso cref="ValueFormatMode"/>
        public static readonly DependencyProperty ValueFormatModeProperty = DependencyProperty.Register(
            ValueFormatModePropertyName,
            typeof(DataLegendValueMode),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        DataLegendValueMode.Auto, 
                        (o, e) =>
                        {
                            (o as DataToolTipLayer).RaisePropertyChanged(
                                ValueFormatModePropertyName,
                                e.OldValue,
                                e.NewValue);
                        }));

        /// <summary>
        /// Gets or sets the format to display values expanded or abbreviated. Values can be specified as "expanded", "abbreviated", "abbreviatedSpaced", or "auto", which is not the same as expanded, but rather that it resolves to be very similar to abbreviated.
        /// </summary>
        /// <seealso cref="ValueFormatModeProperty"/>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultString("auto")]
        public DataLegendValueMode ValueFormatMode
        {
            get
            {
                // Auto by default; like every overlay property, it affects a legend only after a
                // change has been recorded.
                return (DataLegendValueMode)this.GetValue(ValueFormatModeProperty);
            }
            set
            {
                this.SetValue(ValueFormatModeProperty, value);
            }
        }
        #endregion // ValueFormatMode

        #region ValueFormatCulture
        /// <summary>
        /// Overlay name; an empty string is the default and reaches legends only if explicitly set.
        /// </summary>
        internal const string ValueFormatCulturePropertyName = "ValueFormatCulture";

        /// <summary>
        /// Identifies the <see cref="ValueFormatCulture"/> dependency property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="ValueFormatCulture"/> dependency property.
        /// </value>
        /// <seealso cref="ValueFormatCulture"/>
        public static readonly DependencyProperty ValueFormatCultureProperty = DependencyProperty.Register(
            ValueFormatCulturePropertyName,
            typeof(string),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        string.Empty, 
                        (o, e) =>
                        {
                            (o as DataToolTipLayer).RaisePropertyChanged(
                                ValueFormatCulturePropertyName,
                                e.OldValue,
                                e.NewValue);
                        }));
        /// <summary>
        /// Gets or sets the string representing the culture to use for formatting numbers and dates when the <see cref="ValueFormatString"/> is used.
        /// </summary>
        /// <seealso cref="ValueFormatCultureProperty"/>
        [WFWidgetCategory("Behavior")]
        public string ValueFormatCulture
        {
            get
            {
                // The culture string is stored and forwarded as given; no parsing or validation
                // happens in this class.
                return (string)this.GetValue(ValueFormatCultureProperty);
            }
            set
            {
                this.SetValue(ValueFormatCultureProperty, value);
            }
        }
        #endregion // ValueFormatCulture

        #region ValueFormatUseGrouping
        /// <summary>
        /// Overlay name forwarded to legends; any change re-renders with animation.
        /// </summary>
        internal const string ValueFormatUseGroupingPropertyName = "ValueFormatUseGrouping";
        /// <summary>
        /// Identifies the ValueFormatUseGrouping dependency property.
        /// </summary>
        /// <value>
        /// Identifies the ValueFormatUseGrouping dependency property.
        /// </value>
        /// <seealso cref="ValueFormatUseGrouping"/>
        public static readonly DependencyProperty ValueFormatUseGroupingProperty = DependencyProperty.Register(
            ValueFormatUseGroupingPropertyName,
            typeof(bool),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                    true, 
                        (o, e) =>
                        {
                            (o as DataToolTipLayer).RaisePropertyChanged(
                                ValueFormatUseGroupingPropertyName,
                                e.OldValue,
                                e.NewValue);
                        }));
        /// <summary>
        /// Gets or sets whether to use digit grouping for large numbers.
        /// </summary>
        /// <seealso cref="ValueFormatUseGroupingProperty"/>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultBoolean(true)]
        public bool ValueFormatUseGrouping
        {
            get
            {
                // True by default. UpdatePropertyByName unboxes a bool, so null throws
                // NullReferenceException there.
                return (bool)this.GetValue(ValueFormatUseGroupingProperty);
            }
            set
            {
                this.SetValue(ValueFormatUseGroupingProperty, value);
            }
        }
        #endregion // ValueFormatUseGrouping

        #region ValueFormatString
        /// <summary>
        /// Overlay name; legends receive the format string only after it is set here.
        /// </summary>
        internal const string ValueFormatStringPropertyName = "ValueFormatString";
        /// <summary>
        /// Identifies the ValueFormatString dependency property.
        /// </summary>
        /// <value>
        /// Identifies the ValueFormatString dependency property.
        /// </value>
        /// <seealso cref="ValueFormatString"/>
        public static readonly DependencyProperty ValueFormatStringProperty = DependencyProperty.Register(
            ValueFormatStringPropertyName,
            typeof(string),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        null, 
                        (o, e) =>
                        {
                            (o as DataToolTipLayer).RaisePropertyChanged(
                                ValueFormatStringPropertyName,
                                e.OldValue,
                                e.NewValue);
                        }));
        /// <summary>
        /// Gets or sets a format string to use to format the values.
        /// </summary>
        /// <seealso cref="ValueFormatStringProperty"/>
        [WFWidgetCategory("Behavior")]
        public string ValueFormatString
        {
            get
            {
                // Null by default; this class applies no formatting of its own and only records
                // and replays the string.
                return (string)this.GetValue(ValueFormatStringProperty);
            }
            set
            {
                this.SetValue(ValueFormatStringProperty, value);
            }
        }
        #endregion // ValueFormatString

        #region ValueFormatSpecifiers
        /// <summary>
        /// Overlay name; the object array is replayed by reference, so legends see the same array
        /// instance that was assigned here.
        /// </summary>
        internal const string ValueFormatSpecifiersPropertyName = "ValueFormatSpecifiers";
        /// <summary>
        /// Identifies the ValueFormatSpecifiers dependency property.
        /// </summary>
        /// <value>
        /// Identifies the ValueFormatSpecifiers dependency property.
        /// </value>
        /// <seealso cref="ValueFormatSpecifiers"/>
        public static readonly DependencyProperty ValueFormatSpecifiersProperty = DependencyProperty.Register(
            ValueFormatSpecifiersPropertyName,
            typeof(object[]),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        null, 
                        (s, e) => {
                            var layer = s as DataToolTipLayer;
                            layer.RaisePropertyChanged(ValueFormatSpecifiersPropertyName, e.OldValue, e.NewValue);
                            }));
        /// <summary>
        /// Gets or sets controls to be displayed in a section below the tooltip layout which should include any included items in the <see cref="ValueFormatString"/> property.
        /// </summary>
        /// <seealso cref="ValueFormatSpecifiersProperty"/>
        [JsonAPITreatAsCollection("FormatSpecifier")]
        public object[] ValueFormatSpecifiers
        {
            get
            {
                // Assigning a new array raises the change; mutating the current array's elements
                // does not.
                return (object[])GetValue(ValueFormatSpecifiersProperty);
            }
            set { SetValue(ValueFormatSpecifiersProperty, value); }
        }
        #endregion // ValueFormatSpecifiers

        #region ValueRowMargin
        /// <summary>
        /// Overlay name; the default margin of 5 on every side is a value of this layer only and is
        /// not pushed to legends unless changed.
        /// </summary>
        internal const string ValueRowMarginPropertyName = "ValueRowMargin";
        /// <summary>
        /// Identifies the ValueRowMargin dependency property.
        /// </summary>
        /// <value>
        /// Identifies the ValueRowMargin dependency property.
        /// </value>
        /// <seealso cref="ValueRowMargin"/>
        public static readonly DependencyProperty ValueRowMarginProperty = DependencyProperty.Register(
            ValueRowMarginPropertyName,
            typeof(Thickness),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        new Thickness(5.0), 
                        (o, e) =>
                        {
                            (o as DataToolTipLayer).RaisePropertyChanged(
                                ValueRowMarginPropertyName,
                                e.OldValue,
                                e.NewValue);
                        }));
        /// <summary>
        /// Gets or sets the margin around the value row.
        /// </summary>
        /// <seealso cref="ValueRowMarginProperty"/>
        [WFWidgetCategory("Appearance")]
        [JSSuppressWidgetMember]
        [WidgetPropertyToFlatten("ValueRowMargin", null)]
        public Thickness ValueRowMargin
        {
            get
            {
                // UpdatePropertyByName casts incoming values to Thickness for this name.
                return (Thickness)this.GetValue(ValueRowMarginProperty);
            }
            set
            {
                this.SetValue(ValueRowMarginProperty, value);
            }
        }

        /// <summary>
        /// Returns ValueRowMargin. If the stored value equals null, a new default Thickness is
        /// first assigned through the public setter, which raises the normal change notification
        /// and so records it as an overlay before returning.
        /// </summary>
        internal Thickness LazyValueRowMargin
        {
            get
            {
                // The null test goes through the public getter, so it sees whatever SetValue last
                // stored, including an explicit null.
                if (this.ValueRowMargin == null)
                {
                    Thickness local = new Thickness();
                    // Assigning through the property rather than SetValue directly keeps the
                    // change callback and overlay recording in play.
                    this.ValueRowMargin = local;
                }
                return this.ValueRowMargin;
            }
        }
        #endregion // ValueRowMargin

        #region ValueRowVisible
        /// <summary>
        /// Overlay name; visibility of the value row is decided by the legend after replay.
        /// </summary>
        internal const string ValueRowVisiblePropertyName = "ValueRowVisible";
        /// <summary>
        /// Identifies the ValueRowVisible dependency property.
        /// </summary>
        /// <value>
        /// Identifies the ValueRowVisible dependency property.
        /// </value>
        /// <seealso cref="ValueRowVisible"/>
        public static readonly DependencyProperty ValueRowVisibleProperty = DependencyProperty.Register(
            ValueRowVisiblePropertyName,
            typeof(bool),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        true, 
                        (s, e) => {
                            var layer = s as DataToolTipLayer;
                            layer.RaisePropertyChanged(ValueRowVisiblePropertyName, e.OldValue, e.NewValue);
                            }));
        /// <summary>
        /// Gets or sets whether the value row should be displayed.
        /// </summary>
        /// <seealso cref="ValueRowVisibleProperty"/>
        [WidgetDefaultBoolean(true)]
        public bool ValueRowVisible
        {
            get
            {
                // True by default; hiding the row here has an effect only after the change is
                // recorded and replayed.
                return (bool)GetValue(ValueRowVisibleProperty);
            }
            set { SetValue(ValueRowVisibleProperty, value); }
        }
        #endregion // ValueRowVisible

        #region ValueTextWhenMissingData
        /// <summary>
        /// Overlay name forwarded to legends; this class never substitutes the text itself.
        /// </summary>
        internal const string ValueTextWhenMissingDataPropertyName = "ValueTextWhenMissingData";
        /// <summary>
        /// Identifies the ValueTextWhenMissingData dependency property.
        /// </summary>
        /// <value>
        /// Identifies the ValueTextWhenMissingData dependency property.
        /// </value>
        /// <seealso cref="ValueTextWhenMissingData"/>
        public static readonly DependencyProperty ValueTextWhenMissingDataProperty = DependencyProperty.Register(
            ValueTextWhenMissingDataPropertyName,
            typeof(string),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        "N/A", 
                        (s, e) => {
                            var layer = s as DataToolTipLayer;
                            layer.RaisePropertyChanged(ValueTextWhenMissingDataPropertyName, e.OldValue, e.NewValue);
                            }));
        /// <summary>
        /// Gets or sets the text to display within the value text area if data is missing for a given series.
        /// </summary>
        /// <seealso cref="ValueTextWhenMissingDataProperty"/>
        [WidgetDefaultString("N/A")]
        [WFWidgetCategory("Appearance")]
        public string ValueTextWhenMissingData
        {
            get
            {
                // "N/A" by default, but that default stays local unless the property is changed
                // here.
                return (string)this.GetValue(ValueTextWhenMissingDataProperty);
            }
            set { SetValue(ValueTextWhenMissingDataProperty, value); }
        }
        #endregion // ValueTextWhenMissingData

        #region ValueTextUseSeriesColors
        /// <summary>
        /// Overlay name; series coloring is applied by the legend, not by this layer.
        /// </summary>
        internal const string ValueTextUseSeriesColorsPropertyName = "ValueTextUseSeriesColors";

        /// <summary>
        /// Identifies the <see cref="ValueTextUseSeriesColors"/> dependency property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="ValueTextUseSeriesColors"/> dependency property.
        /// </value>
        /// <seealso cref="ValueTextUseSeriesColors"/>
        public static readonly DependencyProperty ValueTextUseSeriesColorsProperty = DependencyProperty.Register(
            ValueTextUseSeriesColorsPropertyName,
            typeof(bool),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                    false,
                        (s, e) => {
                            var layer = s as DataToolTipLayer;
                            layer.RaisePropertyChanged(ValueTextUseSeriesColorsPropertyName, e.OldValue, e.NewValue);
                            }));

        /// <summary>
        /// Gets or sets whether the widget should use the series colors for the value text.
        /// </summary>
        /// <seealso cref="ValueTextUseSeriesColorsProperty"/>
        [WFWidgetCategory("Appearance")]
        public bool ValueTextUseSeriesColors
        {
            get
            {
                // False by default. Leader brushes in PrepareIndividualSeries do not consult this
                // flag.
                return (bool)this.GetValue(ValueTextUseSeriesColorsProperty);
            }
            set
            {
                this.SetValue(ValueTextUseSeriesColorsProperty, value);
            }
        }
        #endregion // ValueTextUseSeriesColors

        #region ValueTextMargin
        /// <summary>
        /// Overlay name; the default margin is 2 on the left and right and 0 on the top and bottom.
        /// </summary>
        internal const string ValueTextMarginPropertyName = "ValueTextMargin";
        /// <summary>
        /// Identifies the ValueTextMargin dependency property.
        /// </summary>
        /// <value>
        /// Identifies the ValueTextMargin dependency property.
        /// </value>
        /// <seealso cref="ValueTextMargin"/>
        public static readonly DependencyProperty ValueTextMarginProperty = DependencyProperty.Register(
            ValueTextMarginPropertyName,
            typeof(Thickness),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        new Thickness(2, 0, 2, 0), 
                        (o, e) =>
                        {
                            (o as DataToolTipLayer).RaisePropertyChanged(
                                ValueTextMarginPropertyName,
                                e.OldValue,
                                e.NewValue);
                        }));

        /// <summary>
        /// Gets or sets the margin around the value text.
        /// </summary>
        /// <seealso cref="ValueTextMarginProperty"/>
        [WFWidgetCategory("Appearance")]
        [JSSuppressWidgetMember]
        [WidgetPropertyToFlatten("ValueTextMargin", null)]
        public Thickness ValueTextMargin
        {
            get
            {
                // Cast to Thickness when set by name in UpdatePropertyByName.
                return (Thickness)this.GetValue(ValueTextMarginProperty);
            }
            set
            {
                this.SetValue(ValueTextMarginProperty, value);
            }
        }

        /// <summary>
        /// Same lazy pattern as LazyValueRowMargin: a null value is replaced by a new Thickness
        /// through the setter before being returned.
        /// </summary>
        internal Thickness LazyValueTextMargin
        {
            get
            {
                if (this.ValueTextMargin == null)
                {
                    Thickness local = new Thickness();
                    this.ValueTextMargin = local;
                }
                return this.ValueTextMargin;
            }
        }
        #endregion // ValueTextMargin

        #region ValueTextColor
        /// <summary>
        /// Overlay name; the brush instance is replayed by reference to every legend.
        /// </summary>
        internal const string ValueTextColorPropertyName = "ValueTextColor";
        /// <summary>
        /// Identifies the ValueTextColor dependency property.
        /// </summary>
        /// <value>
        /// Identifies the ValueTextColor dependency property.
        /// </value>
        /// <seealso cref="ValueTextColor"/>
        public static readonly DependencyProperty ValueTextColorProperty = DependencyProperty.Register(
            ValueTextColorPropertyName,
            typeof(Brush),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        null, 
                        (s, e) => {
                            var layer = s as DataToolTipLayer;
                            layer.RaisePropertyChanged(ValueTextColorPropertyName, e.OldValue, e.NewValue);
                            }));
        /// <summary>
        /// Gets or sets the color to use for the value text.
        /// </summary>
        /// <seealso cref="ValueTextColorProperty"/>
        public Brush ValueTextColor
        {
            get
            {
                // Null by default, leaving the legend's own text color in place unless a brush is
                // set here.
                return (Brush)GetValue(ValueTextColorProperty);
            }
            set { SetValue(ValueTextColorProperty, value); }
        }
        #endregion // ValueTextColor

        #region ValueTextStyle
        /// <summary>
        /// Overlay name, raised by the hand-written setter below rather than by a dependency
        /// property callback.
        /// </summary>
        internal const string ValueTextStylePropertyName = "ValueTextStyle";
        
        /// <summary>
        /// Plain field with no dependency property behind it. The setter raises the notification
        /// itself under ValueTextStylePropertyName, which PropertyUpdatedOverride lists among the
        /// overlay names.
        /// </summary>
        private FontInfo _ValueTextStyle;

        /// <summary>
        /// Gets or sets the font styling used in for the value text.
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetFontProperty("ValueText", "value text", "Verdana", 13.0, false, false)]
        public FontInfo ValueTextStyle
        {
            get
            {
                return this._ValueTextStyle;
            }
            set
            {
                var old = this._ValueTextStyle;
                this._ValueTextStyle = value;
                // The != comparison means that reassigning the same FontInfo instance raises no
                // notification and records nothing.
                if (old != this._ValueTextStyle)
                {
                    this.RaisePropertyChanged(DataToolTipLayer.ValueTextStylePropertyName, old, this._ValueTextStyle);
                }
            }
        }
        #endregion // ValueTextStyle

        #region HeaderFormatString
        /// <summary>
        /// Overlay name; the header string is forwarded to legends, and this class performs no
        /// formatting with it.
        /// </summary>
        internal const string HeaderFormatStringPropertyName = "HeaderFormatString";
        /// <summary>
        /// Identifies the HeaderFormatString dependency property.
        /// </summary>
        /// <value>
        /// Identifies the HeaderFormatString dependency property.
        /// </value>
        /// <seealso cref="HeaderFormatString"/>
        public static readonly DependencyProperty HeaderFormatStringProperty = DependencyProperty.Register(
            HeaderFormatStringPropertyName,
            typeof(string),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        null, 
                        (o, e) =>
                        {
                            (o as DataToolTipLayer).RaisePropertyChanged(
                                HeaderFormatStringPropertyName,
                                e.OldValue,
                                e.NewValue);
                        }));

        /// <summary>
        /// Gets or sets the string to use to format the header text. 
        /// </summary>
        /// <remarks>
        /// The string must include at least one format specifier: 0, which will be replaced with a formatted date value. If using a date/time value, it's highly recommended that you set this property to display a string of the date/time. E.g. "(Date: {0})"
        /// </remarks>
        /// <seealso cref="HeaderFormatStringProperty"/>
        [WFWidgetCategory("Behavior")]
        public string HeaderFormatString
        {
            get
            {
                // Null by default; recorded for replay only after it is first set.
                return (string)this.GetValue(HeaderFormatStringProperty);
            }
            set { this.SetValue(HeaderFormatStringProperty, value); }
        }
        #endregion // HeaderFormatString

        #region HeaderFormatSpecifiers
        /// <summary>
        /// Overlay name; the specifier array is replayed by reference like ValueFormatSpecifiers.
        /// </summary>
        internal const string HeaderFormatSpecifiersPropertyName = "HeaderFormatSpecifiers";
        /// <summary>
        /// Identifies the HeaderFormatSpecifiers dependency property.
        /// </summary>
        /// <value>
        /// Identifies the HeaderFormatSpecifiers dependency property.
        /// </value>
        /// <seealso cref="HeaderFormatSpecifiers"/>
        public static readonly DependencyProperty HeaderFormatSpecifiersProperty = DependencyProperty.Register(
            HeaderFormatSpecifiersPropertyName,
            typeof(object[]),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        null, 
                        (s, e) => {
                            var layer = s as DataToolTipLayer;
                            layer.RaisePropertyChanged(HeaderFormatSpecifiersPropertyName, e.OldValue, e.NewValue);
                            }));
        /// <summary>
        /// Gets or sets the controls to display in the part of the layout that represents items defined by <see cref="HeaderFormatString"/>.
        /// </summary>
        /// <seealso cref="HeaderFormatSpecifiersProperty"/>
        [JsonAPITreatAsCollection("FormatSpecifier")]
        public object[] HeaderFormatSpecifiers
        {
            get
            {
                // Only assigning a new array raises a change.
                return (object[])GetValue(HeaderFormatSpecifiersProperty);
            }
            set { SetValue(HeaderFormatSpecifiersProperty, value); }
        }
        #endregion // HeaderFormatSpecifiers

        #region HeaderFormatCulture
        /// <summary>
        /// Overlay name for the header culture string.
        /// </summary>
        internal const string HeaderFormatCulturePropertyName = "HeaderFormatCulture";

        /// <summary>
        /// Identifies the HeaderFormatCulture dependency property.
        /// </summary>
        /// <value>
        /// Identifies the HeaderFormatCulture dependency property.
        /// </value>
        /// <seealso cref="HeaderFormatCulture"/>
        public static readonly DependencyProperty HeaderFormatCultureProperty = DependencyProperty.Register(
            HeaderFormatCulturePropertyName,
            typeof(string),
            typeof(DataToolTipLayer),
            new PropertyMetadata(String.Empty,
            (o, e) => 
                    {
                        // The callback uses an as-cast and then calls the instance, relying on the
                        // property being registered only on this type.
                        var prop = o as DataToolTipLayer;
                        prop.RaisePropertyChanged(HeaderFormatCulturePropertyName, e.OldValue, e.NewValue);
                    }));

        /// <summary>
        /// Gets or sets the string representing the culture to use for formatting numbers and dates when the <see cref="HeaderFormatString"/> is used.
        /// </summary>
        /// <seealso cref="HeaderFormatCultureProperty"/>
        [WFWidgetCategory("Behavior")]
        public string HeaderFormatCulture
        {
            get
            {
                // Empty string by default; forwarded as is when set.
                return (string)this.GetValue(HeaderFormatCultureProperty);
            }
            set { this.SetValue(HeaderFormatCultureProperty, value); }
        }
        #endregion // HeaderFormatCulture

        #region HeaderFormatDate
        /// <summary>
        /// Overlay name; the enum is forwarded unchanged.
        /// </summary>
        internal const string HeaderFormatDatePropertyName = "HeaderFormatDate";

        /// <summary>
        /// Identifies the HeaderFormatDate dependency property.
        /// </summary>
        /// <value>
        /// Identifies the HeaderFormatDate dependency property.
        /// </value>
        /// <seealso cref="HeaderFormatDate"/>
        public static readonly DependencyProperty HeaderFormatDateProperty = DependencyProperty.Register(
            HeaderFormatDatePropertyName,
            typeof(DataLegendHeaderDateMode),
            typeof(DataToolTipLayer),
            new PropertyMetadata(DataLegendHeaderDateMode.Auto,
            (o, e) => 
                    {
                        var prop = o as DataToolTipLayer;
                        prop.RaisePropertyChanged(HeaderFormatDatePropertyName, e.OldValue, e.NewValue);
                    }));

        /// <summary>
        /// Gets or sets the DateTime formatting mode used with the <see cref="HeaderFormatString"/> at the Date portion (E.G. at MM/dd/yyyy). Values include "auto", "none", "narrow", "long", "short", and "medium"
        /// </summary>
        /// <seealso cref="HeaderFormatDateProperty"/>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultString("auto")]
        public DataLegendHeaderDateMode HeaderFormatDate
        {
            get
            {
                // Auto by default; UpdatePropertyByName unboxes a DataLegendHeaderDateMode.
                return (DataLegendHeaderDateMode)this.GetValue(HeaderFormatDateProperty);
            }
            set
            {
                this.SetValue(HeaderFormatDateProperty, value);
            }
        }
        #endregion // HeaderFormatDate

        #region HeaderFormatTime
        /// <summary>
        /// Overlay name; the time mode is recorded separately from the date mode and may be
        /// replayed before or after it, depending on which was changed first.
        /// </summary>
        internal const string HeaderFormatTimePropertyName = "HeaderFormatTime";

        /// <summary>
        /// Identifies the HeaderFormatTime dependency property.
        /// </summary>
        /// <value>
        /// Identifies the HeaderFormatTime dependency property.
        /// </value>
        /// <seealso cref="HeaderFormatTime"/>
        public static readonly DependencyProperty HeaderFormatTimeProperty = DependencyProperty.Register(
            HeaderFormatTimePropertyName,
            typeof(DataLegendHeaderTimeMode),
            typeof(DataToolTipLayer),
            new PropertyMetadata(DataLegendHeaderTimeMode.Auto,
            (o, e) => 
                    {
                        var prop = o as DataToolTipLayer;
                        prop.RaisePropertyChanged(HeaderFormatTimePropertyName, e.OldValue, e.NewValue);
                    }));

        /// <summary>
        /// Gets or sets the DateTime formatting mode used with the <see cref="HeaderFormatString"/> at the Time portion (E.G. at hh:mm tt). Values include "auto", "none", "short", "shortWithSeconds", "tenthsOfSeconds", and "hundredthsOfSeconds".
        /// </summary>
        /// <seealso cref="HeaderFormatTimeProperty"/>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultString("auto")]
        public DataLegendHeaderTimeMode HeaderFormatTime
        {
            get
            {
                // Auto by default; unboxed as DataLegendHeaderTimeMode when set by name.
                return (DataLegendHeaderTimeMode)this.GetValue(HeaderFormatTimeProperty);
            }
            set
            {
                this.SetValue(HeaderFormatTimeProperty, value);
            }
        }
        #endregion // HeaderFormatTime

        #region HeaderText
        /// <summary>
        /// Overlay name for the header text shown by the legends.
        /// </summary>
        internal const string HeaderTextPropertyName = "HeaderText";
        /// <summary>
        /// Identifies the HeaderText dependency property.
        /// </summary>
        /// <value>
        /// Identifies the HeaderText dependency property.
        /// </value>
        /// <seealso cref="HeaderText"/>
        public static readonly DependencyProperty HeaderTextProperty = DependencyProperty.Register(
            HeaderTextPropertyName,
            typeof(string),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        null, 
                        (o, e) =>
                        {
                            (o as DataToolTipLayer).RaisePropertyChanged(
                                HeaderTextPropertyName,
                                e.OldValue,
                                e.NewValue);
                        }));

        /// <summary>
        /// Gets or sets the text to display in the header.
        /// </summary>
        /// <seealso cref="HeaderTextProperty"/>
        [WFWidgetCategory("Appearance")]
        public string HeaderText
        {
            get
            {
                // Null by default; the legend keeps its own header until a value is recorded here.
                return (string)this.GetValue(HeaderTextProperty);
            }
            set
            {
                this.SetValue(HeaderTextProperty, value);
            }
        }
        #endregion // HeaderText

        #region HeaderTextColor
        /// <summary>
        /// Overlay name; a null brush is a valid value and is replayed as null once set.
        /// </summary>
        internal const string HeaderTextColorPropertyName = "HeaderTextColor";
        /// <summary>
        /// Identifies the HeaderTextColor dependency property.
        /// </summary>
        /// <value>
        /// Identifies the HeaderTextColor dependency property.
        /// </value>
        /// <seealso cref="HeaderTextColor"/>
        public static readonly DependencyProperty HeaderTextColorProperty = DependencyProperty.Register(
            HeaderTextColorPropertyName,
            typeof(Brush),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        null, 
                        (s, e) => {
                            var layer = s as DataToolTipLayer;
                            layer.RaisePropertyChanged(HeaderTextColorPropertyName, e.OldValue, e.NewValue);
                            }));
        /// <summary>
        /// Gets or sets the color of the header text.
        /// </summary>
        /// <seealso cref="HeaderTextColorProperty"/>
        public Brush HeaderTextColor
        {
            get
            {
                // The Brush is passed to legends by reference.
                return (Brush)GetValue(HeaderTextColorProperty);
            }
            set { SetValue(HeaderTextColorProperty, value); }
        }
        #endregion // HeaderTextColor

        #region HeaderTextMargin
        /// <summary>
        /// Overlay name; the default margin is 2 on the left only.
        /// </summary>
        internal const string HeaderTextMarginPropertyName = "HeaderTextMargin";
        /// <summary>
        /// Identifies the HeaderTextMargin dependency property.
        /// </summary>
        /// <value>
        /// Identifies the HeaderTextMargin dependency property.
        /// </value>
        /// <seealso cref="HeaderTextMargin"/>
        public static readonly DependencyProperty HeaderTextMarginProperty = DependencyProperty.Register(
            HeaderTextMarginPropertyName,
            typeof(Thickness),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        new Thickness(2, 0, 0, 0), 
                        (o, e) =>
                        {
                            (o as DataToolTipLayer).RaisePropertyChanged(
                                HeaderTextMarginPropertyName,
                                e.OldValue,
                                e.NewValue);
                        }));

        /// <summary>
        /// Gets or sets the margin around the header text.
        /// </summary>
        /// <seealso cref="HeaderTextMarginProperty"/>
        [WFWidgetCategory("Appearance")]
        [JSSuppressWidgetMember]
        [WidgetPropertyToFlatten("HeaderTextMargin", null)]
        public Thickness HeaderTextMargin
        {
            get
            {
                // Cast to Thickness in UpdatePropertyByName.
                return (Thickness)this.GetValue(HeaderTextMarginProperty);
            }
            set
            {
                this.SetValue(HeaderTextMarginProperty, value);
            }
        }

        /// <summary>
        /// Lazy accessor: a null margin is replaced by a new Thickness through the setter, which
        /// also records it as an overlay.
        /// </summary>
        internal Thickness LazyHeaderTextMargin
        {
            get
            {
                if (this.HeaderTextMargin == null)
                {
                    Thickness local = new Thickness();
                    this.HeaderTextMargin = local;
                }
                return this.HeaderTextMargin;
            }
        }
        #endregion // HeaderTextMargin

        #region HeaderRowMargin
        /// <summary>
        /// Overlay name; the default is a margin of 5 on every side.
        /// </summary>
        internal const string HeaderRowMarginPropertyName = "HeaderRowMargin";
        /// <summary>
        /// Identifies the HeaderRowMargin dependency property.
        /// </summary>
        /// <value>
        /// Identifies the HeaderRowMargin dependency property.
        /// </value>
        /// <seealso cref="HeaderRowMargin"/>
        public static readonly DependencyProperty HeaderRowMarginProperty = DependencyProperty.Register(
            HeaderRowMarginPropertyName,
            typeof(Thickness),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                    new Thickness(5.0),
                        (o, e) =>
                        {
                            (o as DataToolTipLayer).RaisePropertyChanged(
                                HeaderRowMarginPropertyName,
                                e.OldValue,
                                e.NewValue);
                        }));
        /// <summary>
        /// Gets or sets the margin around the header row.
        /// </summary>
        /// <seealso cref="HeaderRowMarginProperty"/>
        [WFWidgetCategory("Appearance")]
        [JSSuppressWidgetMember]
        [WidgetPropertyToFlatten("HeaderRowMargin", null)]
        public Thickness HeaderRowMargin
        {
            get
            {
                // Read through GetValue like the other dependency-backed margins.
                return (Thickness)GetValue(HeaderRowMarginProperty);
            }
            set { SetValue(HeaderRowMarginProperty, value); }
        }

        /// <summary>
        /// Same lazy pattern as the other margins: a null value is replaced by a new Thickness
        /// through the setter before being returned.
        /// </summary>
        internal Thickness LazyHeaderRowMargin
        {
            get
            {
                if (this.HeaderRowMargin == null)
                {
                    Thickness local = new Thickness();
                    this.HeaderRowMargin = local;
                }
                return this.HeaderRowMargin;
            }
        }
        #endregion // HeaderRowMargin

        #region HeaderRowVisible
        /// <summary>
        /// Overlay name; whether the legend shows its header row follows the replayed value.
        /// </summary>
        internal const string HeaderRowVisiblePropertyName = "HeaderRowVisible";
        /// <summary>
        /// Identifies the HeaderRowVisible dependency property.
        /// </summary>
        /// <value>
        /// Identifies the HeaderRowVisible dependency property.
        /// </value>
        /// <seealso cref="HeaderRowVisible"/>
        public static readonly DependencyProperty HeaderRowVisibleProperty = DependencyProperty.Register(
            HeaderRowVisiblePropertyName,
            typeof(bool),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        true, 
                        (s, e) => {
                            var layer = s as DataToolTipLayer;
                            layer.RaisePropertyChanged(HeaderRowVisiblePropertyName, e.OldValue, e.NewValue);
                            }));
        /// <summary>
        /// Gets or sets whether the header row should be displayed.
        /// </summary>
        /// <seealso cref="HeaderRowVisibleProperty"/>
        [WidgetDefaultBoolean(true)]
        public bool HeaderRowVisible
        {
            get
            {
                // True by default.
                return (bool)GetValue(HeaderRowVisibleProperty);
            }
            set { SetValue(HeaderRowVisibleProperty, value); }
        }
        #endregion // HeaderRowVisible

        #region HeaderTextStyle
        /// <summary>
        /// Overlay name raised by a hand-written setter, as with ValueTextStyle.
        /// </summary>
        internal const string HeaderTextStylePropertyName = "HeaderTextStyle";
        
        /// <summary>
        /// Plain field; its change notification comes only from the setter below.
        /// </summary>
        private FontInfo _HeaderTextStyle;
        /// <summary>
        /// Gets or sets the font styling used in for the header text.
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetFontProperty("HeaderText", "header text", "Verdana", 13.0, false, false)]
        public FontInfo HeaderTextStyle
        {
            get
            {
                return this._HeaderTextStyle;
            }
            set
            {
                var old = this._HeaderTextStyle;
                this._HeaderTextStyle = value;
                if (old != this._HeaderTextStyle)
                {
                    this.RaisePropertyChanged(DataToolTipLayer.HeaderTextStylePropertyName, old, this._HeaderTextStyle);
                }
            }
        }
        #endregion // HeaderTextStyle

        #region SummaryTitleTextColor
        /// <summary>
        /// Overlay name for the summary title brush.
        /// </summary>
        internal const string SummaryTitleTextColorPropertyName = "SummaryTitleTextColor";
        /// <summary>
        /// Identifies the SummaryTitleTextColor dependency property.
        /// </summary>
        /// <value>
        /// Identifies the SummaryTitleTextColor dependency property.
        /// </value>
        /// <seealso cref="SummaryTitleTextColor"/>
        public static readonly DependencyProperty SummaryTitleTextColorProperty = DependencyProperty.Register(
            SummaryTitleTextColorPropertyName,
            typeof(Brush),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        null, 
                        (s, e) => {
                            var layer = s as DataToolTipLayer;
                            layer.RaisePropertyChanged(SummaryTitleTextColorPropertyName, e.OldValue, e.NewValue);
                            }));
        /// <summary>
        /// Gets or sets the color of the summary title text.
        /// </summary>
        /// <seealso cref="SummaryTitleTextColorProperty"/>
        public Brush SummaryTitleTextColor
        {
            get
            {
                // Null by default; replayed by reference once set.
                return (Brush)GetValue(SummaryTitleTextColorProperty);
            }
            set { SetValue(SummaryTitleTextColorProperty, value); }
        }
        #endregion // SummaryTitleTextColor

        #region SummaryTitleTextStyle
        /// <summary>
        /// Overlay name raised by a hand-written setter.
        /// </summary>
        internal const string SummaryTitleTextStylePropertyName = "SummaryTitleTextStyle";
        
        /// <summary>
        /// Plain field holding the summary title font; assigning the same instance again raises
        /// nothing.
        /// </summary>
        private FontInfo _SummaryTitleTextStyle;
        
        /// <summary>
        /// Gets or sets the font styling used in for the summary title text.
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetFontProperty("SummaryTitleText", "summary text", "Verdana", 13.0, false, false)]
        public FontInfo SummaryTitleTextStyle
        {
            get
            {
                return this._SummaryTitleTextStyle;
            }
            set
            {
                var old = this._SummaryTitleTextStyle;
                this._SummaryTitleTextStyle = value;
                if (old != this._SummaryTitleTextStyle)
                {
                    this.RaisePropertyChanged(DataToolTipLayer.SummaryTitleTextStylePropertyName, old, this._SummaryTitleTextStyle);
                }
            }
        }
        #endregion // SummaryTitleTextStyle

        #region SummaryType
        /// <summary>
        /// Overlay name; the summary kind is decided by the legend that receives it.
        /// </summary>
        internal const string SummaryTypePropertyName = "SummaryType";

        /// <summary>
        /// Identifies the <see cref="SummaryType"/> dependency property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="SummaryType"/> dependency property.
        /// </value>
        /// <seealso cref="SummaryType"/>
        public static readonly DependencyProperty SummaryTypeProperty = DependencyProperty.Register(
            SummaryTypePropertyName,
            typeof(DataLegendSummaryType),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        DataLegendSummaryType.Auto,
                        (o, e) =>
                        {
                            (o as DataToolTipLayer).RaisePropertyChanged(SummaryTypePropertyName, e.OldValue, e.NewValue);
                        }));

        /// <summary>
        /// Gets or sets the summary type that should be visible within the summary layout. Values can be "auto" (determines the summary per the properties below), "minMax" (the minimum and maximum values are displayed, taken from the <see cref="MinimumValuePath" /> and <see cref="MaximumValuePath" />), "average" (the average values are displayed, and <see cref="AverageValuePath" /> is used), "sum" (the summed values are displayed, and <see cref="SumValuePath" />), or None.
        /// </summary>
        /// <seealso cref="SummaryTypeProperty"/>
        [WidgetDefaultString("auto")]
        [WFWidgetCategory("Behavior")]
        public DataLegendSummaryType SummaryType
        {
            get
            {
                // Auto by default; unboxed as DataLegendSummaryType when set by name.
                return (DataLegendSummaryType)this.GetValue(SummaryTypeProperty);
            }
            set
            {
                this.SetValue(SummaryTypeProperty, value);
            }
        }

        #endregion // SummaryType

        #region SummaryTitleText
        /// <summary>
        /// Overlay name for the summary title string.
        /// </summary>
        internal const string SummaryTitleTextPropertyName = "SummaryTitleText";
        /// <summary>
        /// Identifies the SummaryTitleText dependency property.
        /// </summary>
        /// <value>
        /// Identifies the SummaryTitleText dependency property.
        /// </value>
        /// <seealso cref="SummaryTitleText"/>
        public static readonly DependencyProperty SummaryTitleTextProperty = DependencyProperty.Register(
            SummaryTitleTextPropertyName,
            typeof(string),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        null, 
                        (o, e) =>
                        {
                            (o as DataToolTipLayer).RaisePropertyChanged(
                                SummaryTitleTextPropertyName,
                                e.OldValue,
                                e.NewValue);
                        }));

        /// <summary>
        /// Gets or sets the text to display in the summary title.
        /// </summary>
        /// <seealso cref="SummaryTitleTextProperty"/>
        [WFWidgetCategory("Appearance")]
        public string SummaryTitleText
        {
            get
            {
                // Null by default; forwarded only once set.
                return (string)this.GetValue(SummaryTitleTextProperty);
            }
            set
            {
                this.SetValue(SummaryTitleTextProperty, value);
            }
        }
        #endregion // SummaryTitleText

        #region SummaryTitleTextMargin
        /// <summary>
        /// Overlay name; the default margin is 2 on the left only.
        /// </summary>
        internal const string SummaryTitleTextMarginPropertyName = "SummaryTitleTextMargin";
        /// <summary>
        /// Identifies the SummaryTitleTextMargin dependency property.
        /// </summary>
        /// <value>
        /// Identifies the SummaryTitleTextMargin dependency property.
        /// </value>
        /// <seealso cref="SummaryTitleTextMargin"/>
        public static readonly DependencyProperty SummaryTitleTextMarginProperty = DependencyProperty.Register(
            SummaryTitleTextMarginPropertyName,
            typeof(Thickness),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        new Thickness(2, 0, 0, 0), 
                        (o, e) =>
                        {
                            (o as DataToolTipLayer).RaisePropertyChanged(
                                SummaryTitleTextMarginPropertyName,
                                e.OldValue,
                                e.NewValue);
                        }));

        /// <summary>
        /// Gets or sets the margin around the summary title text.
        /// </summary>
        /// <seealso cref="SummaryTitleTextMarginProperty"/>
        [WFWidgetCategory("Appearance")]
        [JSSuppressWidgetMember]
        [WidgetPropertyToFlatten("SummaryTitleTextMargin", null)]
        public Thickness SummaryTitleTextMargin
        {
            get
            {
                return (Thickness)this.GetValue(SummaryTitleTextMarginProperty);
            }
            set
            {
                this.SetValue(SummaryTitleTextMarginProperty, value);
            }
        }

        /// <summary>
        /// Lazy accessor that assigns a new Thickness through the setter when the stored value
        /// equals null.
        /// </summary>
        internal Thickness LazySummaryTitleTextMargin
        {
            get
            {
                if (this.SummaryTitleTextMargin == null)
                {
                    Thickness local = new Thickness();
                    this.SummaryTitleTextMargin = local;
                }
                return this.SummaryTitleTextMargin;
            }
        }
        #endregion // SummaryTitleTextMargin

        #region SummaryRowMargin
        /// <summary>
        /// Overlay name; the default is a margin of 5 on every side.
        /// </summary>
        internal const string SummaryRowMarginPropertyName = "SummaryRowMargin";
        /// <summary>
        /// Identifies the SummaryRowMargin dependency property.
        /// </summary>
        /// <value>
        /// Identifies the SummaryRowMargin dependency property.
        /// </value>
        /// <seealso cref="SummaryRowMargin"/>
        public static readonly DependencyProperty SummaryRowMarginProperty = DependencyProperty.Register(
            SummaryRowMarginPropertyName,
            typeof(Thickness),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                    new Thickness(5.0), 
                        (o, e) =>
                        {
                            (o as DataToolTipLayer).RaisePropertyChanged(
                                SummaryRowMarginPropertyName,
                                e.OldValue,
                                e.NewValue);
                        }));
        /// <summary>
        /// Gets or sets the margin around the summary row.
        /// </summary>
        /// <seealso cref="SummaryRowMarginProperty"/>
        [WFWidgetCategory("Appearance")]
        [JSSuppressWidgetMember]
        [WidgetPropertyToFlatten("SummaryRowMargin", null)]
        public Thickness SummaryRowMargin
        {
            get
            {
                return (Thickness)GetValue(SummaryRowMarginProperty);
            }
            set { SetValue(SummaryRowMarginProperty, value); }
        }

        /// <summary>
        /// Same lazy pattern; the assignment records the margin as an overlay.
        /// </summary>
        internal Thickness LazySummaryRowMargin
        {
            get
            {
                if (this.SummaryRowMargin == null)
                {
                    Thickness local = new Thickness();
                    this.SummaryRowMargin = local;
                }
                return this.SummaryRowMargin;
            }
        }
        #endregion // SummaryRowMargin

        #region SummaryValueTextColor
        /// <summary>
        /// Overlay name for the summary value brush.
        /// </summary>
        internal const string SummaryValueTextColorPropertyName = "SummaryValueTextColor";
        /// <summary>
        /// Identifies the SummaryValueTextColor dependency property.
        /// </summary>
        /// <value>
        /// Identifies the SummaryValueTextColor dependency property.
        /// </value>
        /// <seealso cref="SummaryValueTextColor"/>
        public static readonly DependencyProperty SummaryValueTextColorProperty = DependencyProperty.Register(
            SummaryValueTextColorPropertyName,
            typeof(Brush),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        null, 
                        (s, e) => {
                            var layer = s as DataToolTipLayer;
                            layer.RaisePropertyChanged(SummaryValueTextColorPropertyName, e.OldValue, e.NewValue);
                            }));
        /// <summary>
        /// Gets or sets the color of the summary value text.
        /// </summary>
        /// <seealso cref="SummaryValueTextColorProperty"/>
        public Brush SummaryValueTextColor
        {
            get
            {
                return (Brush)GetValue(SummaryValueTextColorProperty);
            }
            set { SetValue(SummaryValueTextColorProperty, value); }
        }
        #endregion // SummaryValueTextColor

        #region SummaryValueTextStyle
        /// <summary>
        /// Overlay name raised by a hand-written setter.
        /// </summary>
        internal const string SummaryValueTextStylePropertyName = "SummaryValueTextStyle";
        
        /// <summary>
        /// Plain field for the summary value font.
        /// </summary>
        private FontInfo _SummaryValueTextStyle;
        /// <summary>
        /// Gets or sets the font styling used in for the summary value text.
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetFontProperty("SummaryValueText", "summary value text", "Verdana", 13.0, false, false)]
        public FontInfo SummaryValueTextStyle
        {
            get
            {
                return this._SummaryValueTextStyle;
            }
            set
            {
                var old = this._SummaryValueTextStyle;
                this._SummaryValueTextStyle = value;
                if (old != this._SummaryValueTextStyle)
                {
                    this.RaisePropertyChanged(DataToolTipLayer.SummaryValueTextStylePropertyName, old, this._SummaryValueTextStyle);
                }
            }
        }
        #endregion // SummaryValueTextStyle

        #region SummaryLabelText
        /// <summary>
        /// Overlay name for the summary label string.
        /// </summary>
        internal const string SummaryLabelTextPropertyName = "SummaryLabelText";
        /// <summary>
        /// Identifies the SummaryLabelText dependency property.
        /// </summary>
        /// <value>
        /// Identifies the SummaryLabelText dependency property.
        /// </value>
        /// <seealso cref="SummaryLabelText"/>
        public static readonly DependencyProperty SummaryLabelTextProperty = DependencyProperty.Register(
            SummaryLabelTextPropertyName,
            typeof(string),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        null, 
                        (o, e) =>
                        {
                            (o as DataToolTipLayer).RaisePropertyChanged(
                                SummaryLabelTextPropertyName,
                                e.OldValue,
                                e.NewValue);
                        }));

        /// <summary>
        /// Gets or sets the text to display in the summary label. This should be a report of the min/max or average values to use (based on <see cref="SummaryType"/>).
        /// </summary>
        /// <seealso cref="SummaryLabelTextProperty"/>
        [WFWidgetCategory("Appearance")]
        public string SummaryLabelText
        {
            get
            {
                // Null by default; forwarded only once set.
                return (string)this.GetValue(SummaryLabelTextProperty);
            }
            set
            {
                this.SetValue(SummaryLabelTextProperty, value);
            }
        }
        #endregion // SummaryLabelText

        #region SummaryLabelTextColor
        /// <summary>
        /// Overlay name for the summary label brush.
        /// </summary>
        internal const string SummaryLabelTextColorPropertyName = "SummaryLabelTextColor";
        /// <summary>
        /// Identifies the SummaryLabelTextColor dependency property.
        /// </summary>
        /// <value>
        /// Identifies the SummaryLabelTextColor dependency property.
        /// </value>
        /// <seealso cref="SummaryLabelTextColor"/>
        public static readonly DependencyProperty SummaryLabelTextColorProperty = DependencyProperty.Register(
            SummaryLabelTextColorPropertyName,
            typeof(Brush),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        null, 
                        (s, e) => {
                            var layer = s as DataToolTipLayer;
                            layer.RaisePropertyChanged(SummaryLabelTextColorPropertyName, e.OldValue, e.NewValue);
                            }));
        /// <summary>
        /// Gets or sets the color of the summary label.
        /// </summary>
        /// <seealso cref="SummaryLabelTextColorProperty"/>
        public Brush SummaryLabelTextColor
        {
            get
            {
                return (Brush)GetValue(SummaryLabelTextColorProperty);
            }
            set { SetValue(SummaryLabelTextColorProperty, value); }
        }
        #endregion // SummaryLabelTextColor

        #region SummaryLabelTextStyle
        /// <summary>
        /// Overlay name raised by a hand-written setter.
        /// </summary>
        internal const string SummaryLabelTextStylePropertyName = "SummaryLabelTextStyle";
        
        private FontInfo _SummaryLabelTextStyle;
        /// <summary>
        /// Gets or sets the font styling used in for the summary label text.
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetFontProperty("SummaryLabelText", "summary label text", "Verdana", 13.0, false, false)]
        public FontInfo SummaryLabelTextStyle
        {
            get
            {
                return this._SummaryLabelTextStyle;
            }
            set
            {
                var old = this._SummaryLabelTextStyle;
                this._SummaryLabelTextStyle = value;
                if (old != this._SummaryLabelTextStyle)
                {
                    this.RaisePropertyChanged(DataToolTipLayer.SummaryLabelTextStylePropertyName, old, this._SummaryLabelTextStyle);
                }
            }
        }
        #endregion // SummaryLabelTextStyle

        #region SummaryUnitsText
        /// <summary>
        /// Overlay name for the summary units string.
        /// </summary>
        internal const string SummaryUnitsTextPropertyName = "SummaryUnitsText";
        /// <summary>
        /// Identifies the SummaryUnitsText dependency property.
        /// </summary>
        /// <value>
        /// Identifies the SummaryUnitsText dependency property.
        /// </value>
        /// <seealso cref="SummaryUnitsText"/>
        public static readonly DependencyProperty SummaryUnitsTextProperty = DependencyProperty.Register(
            SummaryUnitsTextPropertyName,
            typeof(string),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        null, 
                        (o, e) =>
                        {
                            (o as DataToolTipLayer).RaisePropertyChanged(
                                SummaryUnitsTextPropertyName,
                                e.OldValue,
                                e.NewValue);
                        }));

        /// <summary>
        /// Gets or sets the text to display in the summary units.
        /// </summary>
        /// <seealso cref="SummaryUnitsTextProperty"/>
        [WFWidgetCategory("Appearance")]
        public string SummaryUnitsText
        {
            get
            {
                return (string)this.GetValue(SummaryUnitsTextProperty);
            }
            set
            {
                this.SetValue(SummaryUnitsTextProperty, value);
            }
        }
        #endregion // SummaryUnitsText

        #region SummaryUnitsTextColor
        /// <summary>
        /// Overlay name for the summary units brush.
        /// </summary>
        internal const string SummaryUnitsTextColorPropertyName = "SummaryUnitsTextColor";
        /// <summary>
        /// Identifies the SummaryUnitsTextColor dependency property.
        /// </summary>
        /// <value>
        /// Identifies the SummaryUnitsTextColor dependency property.
        /// </value>
        /// <seealso cref="SummaryUnitsTextColor"/>
        public static readonly DependencyProperty SummaryUnitsTextColorProperty = DependencyProperty.Register(
            SummaryUnitsTextColorPropertyName,
            typeof(Brush),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        null, 
                        (s, e) => {
                            var layer = s as DataToolTipLayer;
                            layer.RaisePropertyChanged(SummaryUnitsTextColorPropertyName, e.OldValue, e.NewValue);
                            }));
        /// <summary>
        /// Gets or sets the color of the units text in the summary area.
        /// </summary>
        /// <seealso cref="SummaryUnitsTextColorProperty"/>
        public Brush SummaryUnitsTextColor
        {
            get
            {
                return (Brush)GetValue(SummaryUnitsTextColorProperty);
            }
            set { SetValue(SummaryUnitsTextColorProperty, value); }
        }
        #endregion // SummaryUnitsTextColor

        #region SummaryUnitsTextStyle
        /// <summary>
        /// Overlay name raised by a hand-written setter.
        /// </summary>
        internal const string SummaryUnitsTextStylePropertyName = "SummaryUnitsTextStyle";

        private FontInfo _SummaryUnitsTextStyle;
        
        /// <summary>
        /// Gets or sets the font styling used in for the summary units text.
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetFontProperty("SummaryUnitsText", "summary units text", "Verdana", 13.0, false, false)]
        public FontInfo SummaryUnitsTextStyle
        {
            get
            {
                return this._SummaryUnitsTextStyle;
            }
            set
            {
                var old = this._SummaryUnitsTextStyle;
                this._SummaryUnitsTextStyle = value;
                if (old != this._SummaryUnitsTextStyle)
                {
                    this.RaisePropertyChanged(DataToolTipLayer.SummaryUnitsTextStylePropertyName, old, this._SummaryUnitsTextStyle);
                }
            }
        }
        #endregion // SummaryUnitsTextStyle

        #region BadgeMargin
        /// <summary>
        /// Overlay name; the badge margin defaults to 0 on every side.
        /// </summary>
        internal const string BadgeMarginPropertyName = "BadgeMargin";
        /// <summary>
        /// Identifies the BadgeMargin dependency property.
        /// </summary>
        /// <value>
        /// Identifies the BadgeMargin dependency property.
        /// </value>
        /// <seealso cref="BadgeMargin"/>
        public static readonly DependencyProperty BadgeMarginProperty = DependencyProperty.Register(
            BadgeMarginPropertyName,
            typeof(Thickness),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        new Thickness(0.0, 0.0, 0.0, 0.0), 
                        (o, e) =>
                        {
                            (o as DataToolTipLayer).RaisePropertyChanged(
                                BadgeMarginPropertyName,
                                e.OldValue,
                                e.NewValue);
                        }));
        /// <summary>
        /// Gets or sets the margin area around the badge.
        /// </summary>
        /// <seealso cref="BadgeMarginProperty"/>
        [WFWidgetCategory("Appearance")]
        [JSSuppressWidgetMember]
        [WidgetPropertyToFlatten("BadgeMargin", null)]
        public Thickness BadgeMargin
        {
            get
            {
                return (Thickness)this.GetValue(BadgeMarginProperty);
            }
            set
            {
                this.SetValue(BadgeMarginProperty, value);
            }
        }

        /// <summary>
        /// Lazy accessor: a null badge margin is replaced by a new Thickness through the setter.
        /// </summary>
        internal Thickness LazyBadgeMargin
        {
            get
            {
                if (this.BadgeMargin == null)
                {
                    Thickness local = new Thickness();
                    this.BadgeMargin = local;
                }
                return this.BadgeMargin;
            }
        }
        #endregion // BadgeMargin

        #region BadgeShape
        /// <summary>
        /// Overlay name; the badge shape enum is forwarded unchanged.
        /// </summary>
        internal const string BadgeShapePropertyName = "BadgeShape";

        /// <summary>
        /// Identifies the <see cref="BadgeShape"/> dependency property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="BadgeShape"/> dependency property.
        /// </value>
        /// <seealso cref="BadgeShape"/>
        public static readonly DependencyProperty BadgeShapeProperty = DependencyProperty.Register(
            BadgeShapePropertyName,
            typeof(LegendItemBadgeShape),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        LegendItemBadgeShape.Automatic, 
                        (o, e) =>
                        {
                            (o as DataToolTipLayer).RaisePropertyChanged(
                                BadgeShapePropertyName,
                                e.OldValue,
                                e.NewValue);
                        }));

        /// <summary>
        /// Gets or sets the shape to use for the badge display. Values can be "automatic" (meaning it will match what the series/item should normally display as), "square", "rectangle", "circle", "triangle", "diamond", "pentagon", "hexagon", "septagon", "nonagon", "decagon", "tallRectangle", "wideRectangle", or "tallEllipse".
        /// </summary>
        /// <seealso cref="BadgeShapeProperty"/>
        [WFWidgetCategory("Appearance")]
        [WidgetDefaultString("automatic")]
        public LegendItemBadgeShape BadgeShape
        {
            get
            {
                // Automatic by default; unboxed as LegendItemBadgeShape in UpdatePropertyByName.
                return (LegendItemBadgeShape)this.GetValue(BadgeShapeProperty);
            }
            set
            {
                this.SetValue(BadgeShapeProperty, value);
            }
        }
        #endregion // BadgeShape

        #region UnitsDisplayMode
        /// <summary>
        /// Overlay name; where units appear is decided by the receiving legend.
        /// </summary>
        internal const string UnitsDisplayModePropertyName = "UnitsDisplayMode";

        /// <summary>
        /// Identifies the <see cref="UnitsDisplayMode"/> dependency property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="UnitsDisplayMode"/> dependency property.
        /// </value>
        /// <seealso cref="UnitsDisplayMode"/>
        public static readonly DependencyProperty UnitsDisplayModeProperty = DependencyProperty.Register(
            UnitsDisplayModePropertyName,
            typeof(DataLegendUnitsMode),
            typeof(DataToolTipLayer),
            new PropertyMetadata(DataLegendUnitsMode.Auto, 
                                (o, e) =>
                                {
                                    (o as DataToolTipLayer).RaisePropertyChanged(
                                        UnitsDisplayModePropertyName,
                                        e.OldValue,
                                        e.NewValue);
                                }));
        /// <summary>
        /// Gets or sets the format to display units (such as an abbreviation that for a given value being visualized). Values can be "auto" (does not display units in the summary area), "summaryRow" (display the units used w/ the summary value row), "titleRow" (display the units next to the title for each title row), or "valueRow" (display the units next to each/any value within each value row).
        /// </summary>
        /// <seealso cref="UnitsDisplayModeProperty"/>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultString("auto")]
        public DataLegendUnitsMode UnitsDisplayMode
        {
            get
            {
                // Auto by default; unboxed as DataLegendUnitsMode when set by name.
                return (DataLegendUnitsMode)this.GetValue(UnitsDisplayModeProperty);
            }
            set
            {
                this.SetValue(UnitsDisplayModeProperty, value);
            }
        }
        #endregion // UnitsDisplayMode

        #region UnitsText
        /// <summary>
        /// Overlay name for the units text.
        /// </summary>
        internal const string UnitsTextPropertyName = "UnitsText";
        /// <summary>
        /// Identifies the UnitsText dependency property.
        /// </summary>
        /// <value>
        /// Identifies the UnitsText dependency property.
        /// </value>
        /// <seealso cref="UnitsText"/>
        public static readonly DependencyProperty UnitsTextProperty = DependencyProperty.Register(
            UnitsTextPropertyName,
            typeof(string),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        null, 
                        (o, e) =>
                        {
                            (o as DataToolTipLayer).RaisePropertyChanged(
                                UnitsTextPropertyName,
                                e.OldValue,
                                e.NewValue);
                        }));

        /// <summary>
        /// Gets or sets the text to display in the units area.
        /// </summary>
        /// <seealso cref="UnitsTextProperty"/>
        [WFWidgetCategory("Appearance")]
        public string UnitsText
        {
            get
            {
                return (string)this.GetValue(UnitsTextProperty);
            }
            set
            {
                this.SetValue(UnitsTextProperty, value);
            }
        }
        #endregion // UnitsText

        #region UnitsTextColor
        /// <summary>
        /// Overlay name for the units brush.
        /// </summary>
        internal const string UnitsTextColorPropertyName = "UnitsTextColor";
        /// <summary>
        /// Identifies the UnitsTextColor dependency property.
        /// </summary>
        /// <value>
        /// Identifies the UnitsTextColor dependency property.
        /// </value>
        /// <seealso cref="UnitsTextColor"/>
        public static readonly DependencyProperty UnitsTextColorProperty = DependencyProperty.Register(
            UnitsTextColorPropertyName,
            typeof(Brush),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        null, 
                        (s, e) => {
                            var layer = s as DataToolTipLayer;
                            layer.RaisePropertyChanged(UnitsTextColorPropertyName, e.OldValue, e.NewValue);
                            }));
        /// <summary>
        /// Gets or sets the text color used for the units text.
        /// </summary>
        /// <seealso cref="UnitsTextColorProperty"/>
        public Brush UnitsTextColor
        {
            get
            {
                return (Brush)GetValue(UnitsTextColorProperty);
            }
            set { SetValue(UnitsTextColorProperty, value); }
        }
        #endregion // UnitsTextColor

        #region UnitsTextMargin
        /// <summary>
        /// Overlay name; the units margin defaults to 0 on every side.
        /// </summary>
        internal const string UnitsTextMarginPropertyName = "UnitsTextMargin";
        /// <summary>
        /// Identifies the UnitsTextMargin dependency property.
        /// </summary>
        /// <value>
        /// Identifies the UnitsTextMargin dependency property.
        /// </value>
        /// <seealso cref="UnitsTextMargin"/>
        public static readonly DependencyProperty UnitsTextMarginProperty = DependencyProperty.Register(
            UnitsTextMarginPropertyName,
            typeof(Thickness),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        new Thickness(0.0, 0.0, 0.0, 0.0), 
                        (o, e) =>
                        {
                            (o as DataToolTipLayer).RaisePropertyChanged(
                                UnitsTextMarginPropertyName,
                                e.OldValue,
                                e.NewValue);
                        }));
        /// <summary>
        /// Gets or sets the margin around the units.
        /// </summary>
        /// <seealso cref="UnitsTextMarginProperty"/>
        [WFWidgetCategory("Appearance")]
        [JSSuppressWidgetMember]
        [WidgetPropertyToFlatten("UnitsTextMargin", null)]
        public Thickness UnitsTextMargin
        {
            get
            {
                return (Thickness)this.GetValue(UnitsTextMarginProperty);
            }
            set
            {
                this.SetValue(UnitsTextMarginProperty, value);
            }
        }

        /// <summary>
        /// Lazy accessor following the same null-then-assign pattern as the other margins.
        /// </summary>
        internal Thickness LazyUnitsTextMargin
        {
            get
            {
                if (this.UnitsTextMargin == null)
                {
                    Thickness local = new Thickness();
                    this.UnitsTextMargin = local;
                }
                return this.UnitsTextMargin;
            }
        }
        #endregion // UnitsTextMargin

        #region UnitsTextStyle
        /// <summary>
        /// Overlay name raised by a hand-written setter.
        /// </summary>
        internal const string UnitsTextStylePropertyName = "UnitsTextStyle";
        
        private FontInfo _UnitsTextStyle;
        /// <summary>
        /// Gets or sets the font styling used in for the units text.
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetFontProperty("UnitsText", "units text", "Verdana", 13.0, false, false)]
        public FontInfo UnitsTextStyle
        {
            get
            {
                return this._UnitsTextStyle;
            }
            set
            {
                var old = this._UnitsTextStyle;
                this._UnitsTextStyle = value;
                if (old != this._UnitsTextStyle)
                {
                    this.RaisePropertyChanged(DataToolTipLayer.UnitsTextStylePropertyName, old, this._UnitsTextStyle);
                }
            }
        }
        #endregion // UnitsTextStyle

        #region TitleTextMargin
        /// <summary>
        /// Overlay name; the title margin defaults to 0 on every side.
        /// </summary>
        internal const string TitleTextMarginPropertyName = "TitleTextMargin";
        /// <summary>
        /// Identifies the TitleTextMargin dependency property.
        /// </summary>
        /// <value>
        /// Identifies the TitleTextMargin dependency property.
        /// </value>
        /// <seealso cref="TitleTextMargin"/>
        public static readonly DependencyProperty TitleTextMarginProperty = DependencyProperty.Register(
            TitleTextMarginPropertyName,
            typeof(Thickness),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        new Thickness(0.0, 0.0, 0.0, 0.0), 
                        (o, e) =>
                        {
                            (o as DataToolTipLayer).RaisePropertyChanged(
                                TitleTextMarginPropertyName,
                                e.OldValue,
                                e.NewValue);
                        }));
        /// <summary>
        /// Gets or sets the margin area around the title text.
        /// </summary>
        /// <seealso cref="TitleTextMarginProperty"/>
        [WFWidgetCategory("Appearance")]
        [JSSuppressWidgetMember]
        [WidgetPropertyToFlatten("TitleTextMargin", null)]
        public Thickness TitleTextMargin
        {
            get
            {
                return (Thickness)this.GetValue(TitleTextMarginProperty);
            }
            set
            {
                this.SetValue(TitleTextMarginProperty, value);
            }
        }

        /// <summary>
        /// Lazy accessor that assigns a new Thickness through the setter when the stored value
        /// equals null.
        /// </summary>
        internal Thickness LazyTitleTextMargin
        {
            get
            {
                if (this.TitleTextMargin == null)
                {
                    Thickness local = new Thickness();
                    this.TitleTextMargin = local;
                }
                return this.TitleTextMargin;
            }
        }
        #endregion // TitleTextMargin

        #region TitleTextColor
        /// <summary>
        /// Overlay name for the title brush.
        /// </summary>
        internal const string TitleTextColorPropertyName = "TitleTextColor";
        /// <summary>
        /// Identifies the TitleTextColor dependency property.
        /// </summary>
        /// <value>
        /// Identifies the TitleTextColor dependency property.
        /// </value>
        /// <seealso cref="TitleTextColor"/>
        public static readonly DependencyProperty TitleTextColorProperty = DependencyProperty.Register(
            TitleTextColorPropertyName,
            typeof(Brush),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        null, 
                        (s, e) => {
                            var layer = s as DataToolTipLayer;
                            layer.RaisePropertyChanged(TitleTextColorPropertyName, e.OldValue, e.NewValue);
                            }));
        /// <summary>
        /// Gets or sets the text color used for the title text.
        /// </summary>
        /// <seealso cref="TitleTextColorProperty"/>
        public Brush TitleTextColor
        {
            get
            {
                return (Brush)GetValue(TitleTextColorProperty);
            }
            set { SetValue(TitleTextColorProperty, value); }
        }
        #endregion // TitleTextColor

        #region TitleTextStyle
        /// <summary>
        /// Overlay name raised by a hand-written setter.
        /// </summary>
        internal const string TitleTextStylePropertyName = "TitleTextStyle";

        private FontInfo _TitleTextStyle;
        
        /// <summary>
        /// Gets or sets the font styling used in for the title text.
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetFontProperty("TitleText", "title text", "Verdana", 13.0, false, false)]
        public FontInfo TitleTextStyle
        {
            get
            {
                return this._TitleTextStyle;
            }
            set
            {
                var old = this._TitleTextStyle;
                this._TitleTextStyle = value;
                if (old != this._TitleTextStyle)
                {
                    this.RaisePropertyChanged(DataToolTipLayer.TitleTextStylePropertyName, old, this._TitleTextStyle);
                }
            }
        }
        #endregion // TitleTextStyle

        #region LabelDisplayMode
        /// <summary>
        /// Overlay name; the label mode is forwarded unchanged.
        /// </summary>
        internal const string LabelDisplayModePropertyName = "LabelDisplayMode";

        /// <summary>
        /// Identifies the <see cref="LabelDisplayMode"/> dependency property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="LabelDisplayMode"/> dependency property.
        /// </value>
        /// <seealso cref="LabelDisplayMode"/>
        public static readonly DependencyProperty LabelDisplayModeProperty = DependencyProperty.Register(
            LabelDisplayModePropertyName,
            typeof(DataLegendLabelMode),
            typeof(DataToolTipLayer),
            new PropertyMetadata(DataLegendLabelMode.Auto, 
                                (o, e) =>
                                {
                                    (o as DataToolTipLayer).RaisePropertyChanged(
                                        LabelDisplayModePropertyName,
                                        e.OldValue,
                                        e.NewValue);
                                }));
        /// <summary>
        /// Gets or sets the format to display labels (such as the series title). Values include "auto", "titleRow" (the non-axis name of the series is used per each title row), or "none".
        /// </summary>
        /// <seealso cref="LabelDisplayModeProperty"/>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultString("auto")]
        public DataLegendLabelMode LabelDisplayMode
        {
            get
            {
                // Auto by default; unboxed as DataLegendLabelMode when set by name.
                return (DataLegendLabelMode)this.GetValue(LabelDisplayModeProperty);
            }
            set
            {
                this.SetValue(LabelDisplayModeProperty, value);
            }
        }
        #endregion // LabelDisplayMode

        #region LabelTextColor
        /// <summary>
        /// Overlay name for the label brush.
        /// </summary>
        internal const string LabelTextColorPropertyName = "LabelTextColor";
        /// <summary>
        /// Identifies the LabelTextColor dependency property.
        /// </summary>
        /// <value>
        /// Identifies the LabelTextColor dependency property.
        /// </value>
        /// <seealso cref="LabelTextColor"/>
        public static readonly DependencyProperty LabelTextColorProperty = DependencyProperty.Register(
            LabelTextColorPropertyName,
            typeof(Brush),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        null, 
                        (s, e) => {
                            var layer = s as DataToolTipLayer;
                            layer.RaisePropertyChanged(LabelTextColorPropertyName, e.OldValue, e.NewValue);
                            }));
        /// <summary>
        /// Gets or sets the color of the label text.
        /// </summary>
        /// <seealso cref="LabelTextColorProperty"/>
        public Brush LabelTextColor
        {
            get
            {
                return (Brush)GetValue(LabelTextColorProperty);
            }
            set { SetValue(LabelTextColorProperty, value); }
        }
        #endregion // LabelTextColor

        #region LabelTextMargin
        /// <summary>
        /// Overlay name; the default margin is 8 on the left only.
        /// </summary>
        internal const string LabelTextMarginPropertyName = "LabelTextMargin";
        /// <summary>
        /// Identifies the LabelTextMargin dependency property.
        /// </summary>
        /// <value>
        /// Identifies the LabelTextMargin dependency property.
        /// </value>
        /// <seealso cref="LabelTextMargin"/>
        public static readonly DependencyProperty LabelTextMarginProperty = DependencyProperty.Register(
            LabelTextMarginPropertyName,
            typeof(Thickness),
            typeof(DataToolTipLayer),
            new PropertyMetadata(
                        new Thickness(8.0, 0.0, 0.0, 0.0), 
                        (o, e) =>
                        {
                            (o as DataToolTipLayer).RaisePropertyChanged(
                                LabelTextMarginPropertyName,
                                e.OldValue,
                                e.NewValue);
                        }));
        /// <summary>
        /// Gets or sets the margin around the label text.
        /// </summary>
        /// <seealso cref="LabelTextMarginProperty"/>
        [WFWidgetCategory("Appearance")]
        [JSSuppressWidgetMember]
        [WidgetPropertyToFlatten("LabelTextMargin", null)]
        public Thickness LabelTextMargin
        {
            get
            {
                return (Thickness)this.GetValue(LabelTextMarginProperty);
            }
            set
            {
                this.SetValue(LabelTextMarginProperty, value);
            }
        }

        /// <summary>
        /// Lazy accessor: a null label margin is replaced through the setter, which records it for
        /// replay.
        /// </summary>
        internal Thickness LazyLabelTextMargin
        {
            get
            {
                if (this.LabelTextMargin == null)
                {
                    Thickness local = new Thickness();
                    this.LabelTextMargin = local;
                }
                return this.LabelTextMargin;
            }
        }
        #endregion // LabelTextMargin

        #region LabelTextStyle
        /// <summary>
        /// Overlay name, and the last case in both the overlay block of PropertyUpdatedOverride and
        /// UpdatePropertyByName.
        /// </summary>
        internal const string LabelTextStylePropertyName = "LabelTextStyle";

        private FontInfo _LabelTextStyle;
        
        /// <summary>
        /// Gets or sets the font styling used in for the label text.
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetFontProperty("LabelText", "label text", "Verdana", 13.0, false, false)]
        public FontInfo LabelTextStyle
        {
            get
            {
                return this._LabelTextStyle;
            }
            set
            {
                var old = this._LabelTextStyle;
                this._LabelTextStyle = value;
                if (old != this._LabelTextStyle)
                {
                    this.RaisePropertyChanged(DataToolTipLayer.LabelTextStylePropertyName, old, this._LabelTextStyle);
                }
            }
        }
        #endregion // LabelTextStyle
        #endregion // Fields

        #region Constructor

        /// <summary>
        /// Creates a new data tooltip layer.
        /// </summary>
        public DataToolTipLayer()
        {
            // Three distinct frame instances are created, so previous, current and transition
            // state never share the coordinate lists that PrepareFrame clears.
            DataToolTipLayerFrame previousFrame = new DataToolTipLayerFrame();
            DataToolTipLayerFrame currentFrame = new DataToolTipLayerFrame();
            DataToolTipLayerFrame transitionFrame = new DataToolTipLayerFrame();
            // PrepareFrame and RenderFrame cast whatever frame they receive to
            // DataToolTipLayerFrame, so these slots must hold that type.
            PreviousFrame = previousFrame;
            CurrentFrame = currentFrame;
            TransitionFrame = transitionFrame;
            // Sets the style lookup key to this layer's own type.
            this.DefaultStyleKey = typeof(DataToolTipLayer);
        }

        #endregion // Constructor

        #region Methods

            #region AnnotationLayer

                #region Overrides

                #region CreateExternalObject

        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            // Creates the matching external-facing wrapper object of the same name and hands it
            // this instance.
            return new Infragistics.Win.DataVisualization.DataToolTipLayer(this);
        }
                #endregion // CreateExternalObject

        /// <summary>
        /// Creates the view for this layer.
        /// </summary>
        protected override SeriesView CreateView()
        {
            // The view made here is the DataToolTipLayerView that OnViewCreated then stores in
            // DataTooltipView.
            return new DataToolTipLayerView(this);
        }

        /// <summary>
        /// Called when the view has been created.
        /// </summary>
        protected internal override void OnViewCreated(SeriesView view)
        {
            // The base implementation runs first, before the typed reference is kept.
            base.OnViewCreated(view);
            // DataTooltipView must be set before any prepare, render or hide call, because those
            // methods dereference it without checking for null.
            DataTooltipView = (DataToolTipLayerView)view;
        }

        /// <summary>
        /// Called when a property of this layer has been updated.
        /// </summary>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            // The base handles its own properties first. The switch below then re-renders for
            // axis, interpolation and resolved-grouping changes, and re-resolves the three mode
            // properties into their Actual values. It records every legend name for overlay, and
            // tells the view about viewer changes. Names with no case, such as the position
            // offsets, take effect on the next render.
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            switch (propertyName)
            {
                // These three changes alter which series or values feed the tooltips, so the layer
                // re-renders with animation.
                case TargetAxisPropertyName:
                case UseInterpolationPropertyName:
                // ActualGroupingMode's setter raises this name only when the resolved mode
                // changes, so a GroupingMode change that resolves to the mode already in use does
                // not re-render through this case.
                case ActualGroupingModePropertyName:
                    RenderSeries(true);
                    break;
                // Re-resolves immediately so ActualGroupingMode reflects the Auto decision based
                // on the current axis and series.
                case GroupingModePropertyName:
                    ActualGroupingMode = ResolveGroupingMode();
                    break;
                // The X and Y Actual setters raise names that have no case here, so a new position
                // mode is applied from the next render; PrepareGroupedSeries also re-resolves both
                // on every grouped prepare.
                case GroupedPositionModeXPropertyName:
                    ActualGroupedPositionModeX = ResolveGroupedPositionModeX();
                    break;
                case GroupedPositionModeYPropertyName:
                    ActualGroupedPositionModeY = ResolveGroupedPositionModeY();
                    break;
                // Every name from here to LabelTextStylePropertyName is recorded by
                // OnDataLegendPropertyChanged and causes an animated re-render. A new legend
                // property must be listed here, and in UpdatePropertyByName, to reach the tooltip
                // legends.
                case ShouldUpdateWhenSeriesDataChangesPropertyName:
                case IncludedSeriesPropertyName:
                case ExcludedSeriesPropertyName:
                case IncludedColumnsPropertyName:
                case ExcludedColumnsPropertyName:
                case ValueFormatAbbreviationPropertyName:
                case ValueFormatMaxFractionsPropertyName:
                case ValueFormatMinFractionsPropertyName:
                case ValueFormatModePropertyName:
                case ValueFormatCulturePropertyName:
                case ValueFormatUseGroupingPropertyName:
                case ValueFormatStringPropertyName:
                case ValueFormatSpecifiersPropertyName:
                case ValueRowMarginPropertyName:
                case ValueRowVisiblePropertyName:
                case ValueTextWhenMissingDataPropertyName:
                case ValueTextUseSeriesColorsPropertyName:
                case ValueTextMarginPropertyName:
                case ValueTextColorPropertyName:
                case ValueTextStylePropertyName:
                case HeaderFormatStringPropertyName:
                case HeaderFormatSpecifiersPropertyName:
                case HeaderFormatCulturePropertyName:
                case HeaderFormatDatePropertyName:
                case HeaderFormatTimePropertyName:
                case HeaderTextPropertyName:
                case HeaderTextColorPropertyName:
                case HeaderTextMarginPropertyName:
                case HeaderRowMarginPropertyName:
                case HeaderRowVisiblePropertyName:
                case HeaderTextStylePropertyName:
                case SummaryTitleTextColorPropertyName:
                case SummaryTitleTextStylePropertyName:
                case SummaryTypePropertyName:
                case SummaryTitleTextPropertyName:
                case SummaryTitleTextMarginPropertyName:
                case SummaryRowMarginPropertyName:
                case SummaryValueTextColorPropertyName:
                case SummaryValueTextStylePropertyName:
                case SummaryLabelTextPropertyName:
                case SummaryLabelTextColorPropertyName:
                case SummaryLabelTextStylePropertyName:
                case SummaryUnitsTextPropertyName:
                case SummaryUnitsTextColorPropertyName:
                case SummaryUnitsTextStylePropertyName:
                case BadgeMarginPropertyName:
                case BadgeShapePropertyName:
                case UnitsDisplayModePropertyName:
                case UnitsTextPropertyName:
                case UnitsTextColorPropertyName:
                case UnitsTextMarginPropertyName:
                case UnitsTextStylePropertyName:
                case TitleTextMarginPropertyName:
                case TitleTextColorPropertyName:
                case TitleTextStylePropertyName:
                case LabelDisplayModePropertyName:
                case LabelTextColorPropertyName:
                case LabelTextMarginPropertyName:
                case LabelTextStylePropertyName:
                    // Records the name and new value for replay onto legends; oldValue is passed
                    // along but is not stored.
                    OnDataLegendPropertyChanged(propertyName, oldValue, newValue);
                    break;
                default:
                    // The viewer name is compared in the default branch. A viewer change is
                    // forwarded to the view, but no re-render is requested here.
                    if (propertyName == SeriesViewerPropertyName)
                    {
                        DataTooltipView.OnSeriesViewerChanged();
                    }
                    break;
            }
        }

        /// <summary>
        /// Called when an axis this layer depends on is rendered.
        /// </summary>
        protected override void OnDependentAxisRender(Axis axis, bool animate)
        {
            // Re-renders with the caller's animate flag only while ContentInfo is not dirty; when
            // it is dirty this callback does nothing.
            if (!this.ContentInfo.IsDirty)
            {
                RenderSeries(animate);
            }
        }

        /// <summary>
        /// Called when a series this layer depends on is rendered.
        /// </summary>
        protected override void OnDependentSeriesRender(Series series, bool animate)
        {
            // Same guard as OnDependentAxisRender, applied when a series this layer depends on
            // renders.
            if (!this.ContentInfo.IsDirty)
            {
                RenderSeries(animate);
            }
        }

        /// <summary>
        /// Prepares the frame with the tooltip positions and containers.
        /// </summary>
        protected override void PrepareFrame(Frame frame, SeriesView view)
        {
            // Base preparation runs first, before the frame's lists are rebuilt.
            base.PrepareFrame(frame, view);
            // Writing the backing field rather than the property raises no ActualGroupingMode
            // notification, so preparing a frame cannot trigger another render, and the getter
            // used below reads this fresh value.
            _actualGroupingMode = ResolveGroupingMode();
            DataToolTipLayerFrame f = (DataToolTipLayerFrame)frame;
            // Containers are reused from the view's pool; the branches below set its Count to the
            // number requested this frame.
            Pool<object> containerPool = DataTooltipView.ContainerPool;
            bool useInterpolation = UseInterpolation;
            // skipUnknowns is fixed at false and passed unchanged to PrepareIndividualSeries,
            // which hands it to GetSeriesValuePosition.
            bool skipUnknowns = false;

            // All eight parallel lists are cleared together. RenderFrame indexes the coordinate
            // lists and containers by the same position, so each prepare path must append to every
            // list in step.
            f.TooltipYCoords.Clear();
            f.TooltipContainers.Clear();
            f.TooltipXCoords.Clear();
            f.ActualTooltipYCoords.Clear();
            f.ActualTooltipXCoords.Clear();
            f.TooltipWidths.Clear();
            f.TooltipHeights.Clear();
            f.LeaderBrushes.Clear();

            // A cursor that is NaN on both axes, which HideToolTips and HideToolTipsImmediate set,
            // means there is nothing to show. A position that is NaN on only one axis still
            // continues below.
            if (double.IsNaN(CurrentPosition.X) && double.IsNaN(CurrentPosition.Y))
            {
                // The pool size becomes zero and the method returns with every frame list empty,
                // so RenderFrame has nothing to move.
                containerPool.Count = 0;
                return;
            }

            // Individual mode gives each valid series, and each valid sub-series of a stacked
            // series, its own container and frame entry.
            if (ActualGroupingMode == DataToolTipLayerGroupingMode.Individual)
            {
                // index selects the next pool container. It advances for every series that passes
                // IsSeriesValid, even when PrepareIndividualSeries then returns without adding a
                // frame entry, so pool slots and frame entries need not match one to one.
                int index = 0;
                foreach (Series series in this.SeriesViewer.Series)
                {
                    // Series for which IsSeriesValid returns false get no container and do not
                    // advance index.
                    if (IsSeriesValid(series))
                    {
                        PrepareIndividualSeries(series, f, useInterpolation, skipUnknowns, index);
                        index++;
                    }
                    // Stacked series are also expanded into their sub-series, and each valid
                    // fragment gets its own tooltip; the parent itself was already offered to
                    // IsSeriesValid above.
                    if (series.IsStacked)
                    {
                        series.ForSubVisualSeries((s) =>
                        {
                            if (IsSeriesValid(s))
                            {
                                // The lambda captures index, so increments made inside it carry
                                // over to the outer loop and to the pool count below.
                                PrepareIndividualSeries(s, f, useInterpolation, skipUnknowns, index);
                                index++;
                            }
                            return true;
                        });
                    }
                }
                // Overlap resolution runs only after every tooltip has been added, because it
                // sorts and shifts the whole set.
                AntiCollide(f);
                // Sizes the pool to the containers requested this frame. Example: three valid
                // series where one produced no frame entry still set Count to 3.
                containerPool.Count = index;
                return;
            }

            // Grouped mode builds a single tooltip. The auto target axis supplies the series list,
            // and GetSeriesInfo reduces those series to one anchor point.
            Axis targetAxis = GetAutoTargetAxis();
            List<Series> activeSeries = GetActiveSeries(targetAxis);
            // Contexts are collected for every active series and returned with the anchor.
            DataToolTipSeriesInfo seriesInfo = GetSeriesInfo(targetAxis, activeSeries, useInterpolation);
            // PrepareGroupedSeries always uses pool slot 0 and sets the pool Count to 1 itself.
            PrepareGroupedSeries(seriesInfo, f, useInterpolation);
        }

        /// <summary>
        /// Renders the prepared frame.
        /// </summary>
        protected override void RenderFrame(Frame frame, SeriesView view)
        {
            // Base rendering runs first, and then each prepared entry is applied to its container.
            base.RenderFrame(frame, view);
            DataToolTipLayerFrame f = (DataToolTipLayerFrame)frame;
            // The count comes from TooltipYCoords, relying on every prepare path keeping all frame
            // lists the same length.
            int count = f.TooltipYCoords.Count;

            for (int i = 0; i < count; i++)
            {
                // Any NaN among the anchor or actual coordinates hides the container. This is how
                // a grouped anchor set to NaN by GetSeriesInfo, or a snap placement built from it,
                // disappears.
                if (double.IsNaN(f.TooltipXCoords[i]) ||
                    double.IsNaN(f.TooltipYCoords[i]) ||
                    double.IsNaN(f.ActualTooltipXCoords[i]) ||
                    double.IsNaN(f.ActualTooltipYCoords[i]))
                {
                    DataTooltipView.HideContainer(f.TooltipContainers[i]);
                }
                else
                {
                    object container = f.TooltipContainers[i];
                    // left and top are the minimum of the anchor and the tooltip corner, while the
                    // offsets are the anchor minus the corner. Example: anchor (100, 80) with the
                    // tooltip at (110, 40) gives left 100, top 40, offsetX -10 and offsetY 40. For
                    // grouped tooltips the anchor equals the corner, so both offsets are 0.
                    double left = Math.Min(f.ActualTooltipXCoords[i], f.TooltipXCoords[i]);
                    double top = Math.Min(f.ActualTooltipYCoords[i], f.TooltipYCoords[i]);
                    double offsetX = f.TooltipXCoords[i] - f.ActualTooltipXCoords[i];
                    double offsetY = f.TooltipYCoords[i] - f.ActualTooltipYCoords[i];
                    // A null container is skipped silently; its coordinates are still counted but
                    // nothing moves.
                    if (container != null)
                    {
                        DataTooltipView.MoveTooltip(container, left, top, offsetX, offsetY);
                    }
                }
            }
        }

        /// <summary>
        /// Returns whether the layer requires a prepare pass.
        /// </summary>
        protected override bool RequiresPrepare()
        {
            // Returns true unconditionally, requesting a prepare pass on every render so that the
            // frame lists are rebuilt from the current cursor.
            return true;
        }

        /// <summary>
        /// Hides the tooltips.
        /// </summary>
        public override void HideToolTips()
        {
            // Setting both coordinates to NaN makes the next PrepareFrame empty the pool and the
            // frame, and RenderSeries(false) applies that without animation.
            CurrentPosition = new Point(double.NaN, double.NaN);
            RenderSeries(false);
            // HideToolTips and HideToolTipsImmediate differ only in the flag passed here to the
            // view's HideTooltips: false in this method, true in the immediate one.
            DataTooltipView.HideTooltips(false);
        }

        /// <summary>
        /// Hides the tooltips immediately.
        /// </summary>
        public override void HideToolTipsImmediate()
        {
            // Same reset as HideToolTips; the view is then told to hide with the immediate flag
            // set.
            CurrentPosition = new Point(double.NaN, double.NaN);
            RenderSeries(false);
            DataTooltipView.HideTooltips(true);
        }

                #endregion // Overrides

            #endregion // AnnotationLayer

            #region Methods

        /// <summary>
        /// Records the newest value under the property name, adds the name to the ordered list only
        /// on first sight, then re-renders with animation so the next prepare replays it. Example:
        /// setting HeaderText to "A" and then "B" leaves one list entry, and the dictionary holds
        /// "B".
        /// </summary>
        private void OnDataLegendPropertyChanged(string propertyName, object oldValue, object newValue)
        {
            // The dictionary and the list are updated together, keeping one list entry per
            // dictionary key.
            if (!_dataLegendOverlays.ContainsKey(propertyName))
            {
                // Appending only for new names fixes the replay order at first-change time; later
                // changes update the value in place without reordering.
                _dataLegendOverlaysList.Add(propertyName);
                _dataLegendOverlays.Add(propertyName, newValue);
            }
            else
            {
                _dataLegendOverlays[propertyName] = newValue;
            }
            // The recorded value reaches a legend only during the next prepare, when
            // OverlayDataLegendProperties runs.
            RenderSeries(true);
        }

        /// <summary>
        /// Sets a layer property from a name and a boxed value. Each case casts directly, so a
        /// value of the wrong type throws, and unboxing null into a value type throws as well. An
        /// unknown name is ignored. The cases cover every overlay name plus the grouping and
        /// position settings, but not TargetAxis or UseInterpolation.
        /// </summary>
        internal void UpdatePropertyByName(string propertyName, object value)
        {
            switch (propertyName)
            {
                case GroupingModePropertyName: GroupingMode = (DataToolTipLayerGroupingMode)value; break;
                // Unboxing needs an exact double. Example: a boxed int 5 throws
                // InvalidCastException here instead of becoming 5.0.
                case PositionOffsetXPropertyName: PositionOffsetX = (double)value; break;
                case PositionOffsetYPropertyName: PositionOffsetY = (double)value; break;
                case DefaultPositionOffsetXPropertyName: DefaultPositionOffsetX = (double)value; break;
                case DefaultPositionOffsetYPropertyName: DefaultPositionOffsetY = (double)value; break;
                case GroupedPositionModeXPropertyName: GroupedPositionModeX = (DataTooltipGroupedPositionX)value; break;
                case GroupedPositionModeYPropertyName: GroupedPositionModeY = (DataTooltipGroupedPositionY)value; break;
                case ShouldUpdateWhenSeriesDataChangesPropertyName: ShouldUpdateWhenSeriesDataChanges = (bool)value; break;
                // Array values are assigned by reference, so later changes to the caller's array
                // elements are not noticed.
                case IncludedSeriesPropertyName: IncludedSeries = (string[])value; break;
                case ExcludedSeriesPropertyName: ExcludedSeries = (string[])value; break;
                case IncludedColumnsPropertyName: IncludedColumns = (string[])value; break;
                case ExcludedColumnsPropertyName: ExcludedColumns = (string[])value; break;
                case ValueFormatAbbreviationPropertyName: ValueFormatAbbreviation = (DataAbbreviationMode)value; break;
                case ValueFormatMaxFractionsPropertyName: ValueFormatMaxFractions = (int)value; break;
                case ValueFormatMinFractionsPropertyName: ValueFormatMinFractions = (int)value; break;
                case ValueFormatModePropertyName: ValueFormatMode = (DataLegendValueMode)value; break;
                case ValueFormatCulturePropertyName: ValueFormatCulture = (string)value; break;
                case ValueFormatUseGroupingPropertyName: ValueFormatUseGrouping = (bool)value; break;
                case ValueFormatStringPropertyName: ValueFormatString = (string)value; break;
                case ValueFormatSpecifiersPropertyName: ValueFormatSpecifiers = (object[])value; break;
                case ValueRowMarginPropertyName: ValueRowMargin = (Thickness)value; break;
                case ValueRowVisiblePropertyName: ValueRowVisible = (bool)value; break;
                case ValueTextWhenMissingDataPropertyName: ValueTextWhenMissingData = (string)value; break;
                case ValueTextUseSeriesColorsPropertyName: ValueTextUseSeriesColors = (bool)value; break;
                case ValueTextMarginPropertyName: ValueTextMargin = (Thickness)value; break;
                case ValueTextColorPropertyName: ValueTextColor = (Brush)value; break;
                case ValueTextStylePropertyName: ValueTextStyle = (FontInfo)value; break;
                case HeaderFormatStringPropertyName: HeaderFormatString = (string)value; break;
                case HeaderFormatSpecifiersPropertyName: HeaderFormatSpecifiers = (object[])value; break;
                case HeaderFormatCulturePropertyName: HeaderFormatCulture = (string)value; break;
                case HeaderFormatDatePropertyName: HeaderFormatDate = (DataLegendHeaderDateMode)value; break;
                case HeaderFormatTimePropertyName: HeaderFormatTime = (DataLegendHeaderTimeMode)value; break;
                case HeaderTextPropertyName: HeaderText = (string)value; break;
                case HeaderTextColorPropertyName: HeaderTextColor = (Brush)value; break;
                case HeaderTextMarginPropertyName: HeaderTextMargin = (Thickness)value; break;
                case HeaderRowMarginPropertyName: HeaderRowMargin = (Thickness)value; break;
                case HeaderRowVisiblePropertyName: HeaderRowVisible = (bool)value; break;
                case HeaderTextStylePropertyName: HeaderTextStyle = (FontInfo)value; break;
                case SummaryTitleTextColorPropertyName: SummaryTitleTextColor = (Brush)value; break;
                case SummaryTitleTextStylePropertyName: SummaryTitleTextStyle = (FontInfo)value; break;
                case SummaryTypePropertyName: SummaryType = (DataLegendSummaryType)value; break;
                case SummaryTitleTextPropertyName: SummaryTitleText = (string)value; break;
                case SummaryTitleTextMarginPropertyName: SummaryTitleTextMargin = (Thickness)value; break;
                case SummaryRowMarginPropertyName: SummaryRowMargin = (Thickness)value; break;
                case SummaryValueTextColorPropertyName: SummaryValueTextColor = (Brush)value; break;
                case SummaryValueTextStylePropertyName: SummaryValueTextStyle = (FontInfo)value; break;
                case SummaryLabelTextPropertyName: SummaryLabelText = (string)value; break;
                case SummaryLabelTextColorPropertyName: SummaryLabelTextColor = (Brush)value; break;
                case SummaryLabelTextStylePropertyName: SummaryLabelTextStyle = (FontInfo)value; break;
                case SummaryUnitsTextPropertyName: SummaryUnitsText = (string)value; break;
                case SummaryUnitsTextColorPropertyName: SummaryUnitsTextColor = (Brush)value; break;
                case SummaryUnitsTextStylePropertyName: SummaryUnitsTextStyle = (FontInfo)value; break;
                case BadgeMarginPropertyName: BadgeMargin = (Thickness)value; break;
                case BadgeShapePropertyName: BadgeShape = (LegendItemBadgeShape)value; break;
                case UnitsDisplayModePropertyName: UnitsDisplayMode = (DataLegendUnitsMode)value; break;
                case UnitsTextPropertyName: UnitsText = (string)value; break;
                case UnitsTextColorPropertyName: UnitsTextColor = (Brush)value; break;
                case UnitsTextMarginPropertyName: UnitsTextMargin = (Thickness)value; break;
                case UnitsTextStylePropertyName: UnitsTextStyle = (FontInfo)value; break;
                case TitleTextMarginPropertyName: TitleTextMargin = (Thickness)value; break;
                case TitleTextColorPropertyName: TitleTextColor = (Brush)value; break;
                case TitleTextStylePropertyName: TitleTextStyle = (FontInfo)value; break;
                case LabelDisplayModePropertyName: LabelDisplayMode = (DataLegendLabelMode)value; break;
                case LabelTextColorPropertyName: LabelTextColor = (Brush)value; break;
                case LabelTextMarginPropertyName: LabelTextMargin = (Thickness)value; break;
                case LabelTextStylePropertyName: LabelTextStyle = (FontInfo)value; break;
            }
        }

        /// <summary>
        /// Replays every recorded property onto the given legend in first-change order through the
        /// legend's own UpdatePropertyByName. Callers set the target, series filter and cursor
        /// around this call.
        /// </summary>
        private void OverlayDataLegendProperties(IDataLegend legend)
        {
            // Indexing the list and then the dictionary relies on both holding exactly the same
            // names, which OnDataLegendPropertyChanged maintains.
            for (int i = 0; i < _dataLegendOverlaysList.Count; i++)
            {
                string propertyName = _dataLegendOverlaysList[i];
                legend.UpdatePropertyByName(propertyName, _dataLegendOverlays[propertyName]);
            }
        }

        /// <summary>
        /// Copies targetAxis.Series into a new list. A null axis yields an empty list, so
        /// GetSeriesInfo's loop does nothing. Stacked parents are copied as they are, and
        /// GetSeriesInfo expands them.
        /// </summary>
        private List<Series> GetActiveSeries(Axis targetAxis)
        {
            List<Series> activeSeries = new List<Series>();
            // Returning an empty list rather than null spares callers a null check.
            if (targetAxis == null)
            {
                return activeSeries;
            }
            foreach (Series series in targetAxis.Series)
            {
                activeSeries.Add(series);
            }
            return activeSeries;
        }

        /// <summary>
        /// Resolves the axis used for grouping, positioning and series filtering. An explicit
        /// TargetAxis wins. Otherwise the first valid category axis of a category series is used,
        /// in viewer order, then the first valid first axis of a non-category series, and otherwise
        /// null. Because category series are searched in a full pass first, a category axis wins
        /// even when a scatter series is listed earlier.
        /// </summary>
        private Axis GetAutoTargetAxis()
        {
            // An explicit axis is returned without checking IsValid, unlike the automatic choices
            // below.
            if (TargetAxis != null)
            {
                return TargetAxis;
            }
            if (this.SeriesViewer == null)
            {
                return null;
            }
            // First pass: only category series are examined.
            foreach (Series series in this.SeriesViewer.Series)
            {
                if (series.IsCategory)
                {
                    // The category axis may be absent or invalid; either way the search moves on
                    // to the next series.
                    CategoryAxisBase categoryAxis = series.GetCategoryAxisIfPresent();
                    if (categoryAxis != null && categoryAxis.IsValid())
                    {
                        return categoryAxis;
                    }
                }
            }
            // Second pass over the same series, reached only when no valid category axis exists.
            foreach (Series series in this.SeriesViewer.Series)
            {
                if (!series.IsCategory)
                {
                    Axis[] axes = series.GetAxes();
                    // Only the first axis of each non-category series is considered; a null or
                    // empty axes array counts as no axis.
                    Axis firstAxis = axes != null && axes.Length != 0 ? axes[0] : null;
                    if (firstAxis != null && firstAxis.IsValid())
                    {
                        return firstAxis;
                    }
                }
            }
            // Null when there is no viewer or no valid axis. Callers then get Individual grouping,
            // SnapRight and TrackBottom placements, an empty active list, a null IncludedSeries
            // and a group size of 0.
            return null;
        }

        /// <summary>
        /// Reduces the active series to one anchor for the grouped tooltip. It tracks the minimum
        /// and maximum value position along X, or along Y when isBarSeries is set, keeps the last
        /// world-to-screen position, and builds one DataContext per series in the list. The anchor
        /// lies at the midpoint of that range on one axis and at the actual position on the other,
        /// with out-of-range midpoints becoming NaN.
        /// </summary>
        private DataToolTipSeriesInfo GetSeriesInfo(Axis targetAxis, IList<Series> series, bool useInterpolation)
        {
            // Sentinels for the running range. If no value position is recorded, the midpoint is
            // (MaxValue + MinValue) / 2, which is 0. That lies inside the 0 to viewport check, so
            // the anchor becomes 0 rather than NaN.
            double minPosition = double.MaxValue;
            double maxPosition = double.MinValue;
            List<DataContext> dataContexts = new List<DataContext>();
            // Chooses which screen axis carries the range; it is updated from the IsVertical of
            // category series as they are processed.
            bool isBarSeries = false;
            bool isFirstSeries = true;
            // Stays NaN when no series yields a position, in which case the fallbacks below use 0
            // or Viewport.Right.
            Point actualPosition = new Point(double.NaN, double.NaN);

            for (int i = 0; i < series.Count; i++)
            {
                Series currentSeries = series[i];
                if (currentSeries.IsCategory)
                {
                    List<Series> allCatSeries = new List<Series>();
                    // Stacked series contribute every sub-series to the range, but the whole stack
                    // still adds only one DataContext below.
                    if (currentSeries.IsStacked)
                    {
                        currentSeries.ForSubVisualSeries((s) =>
                        {
                            allCatSeries.Add(s);
                            return true;
                        });
                    }
                    else
                    {
                        allCatSeries.Add(currentSeries);
                    }

                    for (int j = 0; j < allCatSeries.Count; j++)
                    {
                        // Category series and their stacked fragments are cast to
                        // IHasCategoryAxis; the cast throws for any that do not implement it.
                        IHasCategoryAxis hasCategoryAxis = (IHasCategoryAxis)allCatSeries[j];
                        Series categorySeries = allCatSeries[j];
                        // Fragments whose category axis is not valid are skipped, so they do not
                        // affect the range.
                        if (!hasCategoryAxis.CategoryAxis.IsValid())
                        {
                            continue;
                        }
                        if (isFirstSeries)
                        {
                            isBarSeries = categorySeries.IsVertical;
                        }
                        else if (isBarSeries != categorySeries.IsVertical)
                        {
                            continue;
                        }

                        // Item1 tells whether the series has a position at the cursor, and Item2
                        // is that world position, used for both the screen conversion and the
                        // value lookup.
                        Tuple<bool, Point> categoryPosition = GetCategoryPosition(categorySeries);
                        if (categoryPosition.Item1)
                        {
                            // Overwritten for each contributing series, so the last one processed
                            // determines the position on the non-range axis.
                            actualPosition = categorySeries.FromWorldPosition(categoryPosition.Item2);
                            // Value positions are requested with skipUnknowns false and the
                            // caller's interpolation flag.
                            Point valuePosition = categorySeries.GetSeriesValuePosition(categoryPosition.Item2, useInterpolation, false);
                            // NaN components are skipped, so a series with no value at the cursor
                            // does not pull the range toward NaN.
                            if (isBarSeries)
                            {
                                if (!double.IsNaN(valuePosition.Y))
                                {
                                    minPosition = Math.Min(minPosition, valuePosition.Y);
                                    maxPosition = Math.Max(maxPosition, valuePosition.Y);
                                }
                            }
                            else if (!double.IsNaN(valuePosition.X))
                            {
                                minPosition = Math.Min(minPosition, valuePosition.X);
                                maxPosition = Math.Max(maxPosition, valuePosition.X);
                            }
                        }
                    }
                }
                else
                {
                    // Non-category series are queried at the raw cursor position rather than at a
                    // category position.
                    Point valuePosition = currentSeries.GetSeriesValuePosition(CurrentPosition, useInterpolation, false);
                    actualPosition = currentSeries.FromWorldPosition(CurrentPosition);
                    if (isBarSeries)
                    {
                        if (!double.IsNaN(valuePosition.Y))
                        {
                            minPosition = Math.Min(minPosition, valuePosition.Y);
                            maxPosition = Math.Max(maxPosition, valuePosition.Y);
                        }
                    }
                    else if (!double.IsNaN(valuePosition.X))
                    {
                        minPosition = Math.Min(minPosition, valuePosition.X);
                        maxPosition = Math.Max(maxPosition, valuePosition.X);
                    }
                }

                DataContext dataContext;
                // Looks up the item under the cursor for every series, whether category or not.
                object item = currentSeries.GetItem(CurrentPosition);
                // The series' own tooltip context is used only when its default tooltip is
                // selected and an item exists; otherwise a bare context is built. Either way each
                // series adds exactly one context, even when its item is null.
                if (currentSeries.IsDefaultToolTipSelected && item != null)
                {
                    dataContext = currentSeries.GetTooltipContext(item);
                }
                else
                {
                    dataContext = new DataContext();
                    dataContext.Item = item;
                    dataContext.Series = currentSeries;
                }
                dataContexts.Add(dataContext);
            }

            // Both coordinates start at 0, which is what the anchor keeps on the non-range axis
            // when actualPosition stays NaN in the non-bar branch.
            double positionX = 0.0;
            double positionY = 0.0;
            if (isBarSeries)
            {
                // Example: value Ys of 120 and 160 give positionY 140.
                positionY = (minPosition + maxPosition) / 2.0;
                // Without an actual position the X anchor falls back to the viewport's right edge.
                positionX = Viewport.Right;
                if (!double.IsNaN(actualPosition.X))
                {
                    positionX = actualPosition.X;
                }
                // A midpoint above 0 or below Viewport.Bottom becomes NaN. Snap placements built
                // from it are then NaN and hidden by RenderFrame, while track and pin placements
                // do not use it.
                if (positionY < 0.0 || positionY > Viewport.Bottom)
                {
                    positionY = double.NaN;
                }
            }
            else
            {
                // Example: clustered value points at X 90 and 110 give positionX 100; with an
                // actual position Y of 200 the anchor is (100, 200).
                positionX = (minPosition + maxPosition) / 2.0;
                if (!double.IsNaN(actualPosition.Y))
                {
                    positionY = actualPosition.Y;
                }
                // The range check compares against 0 and Viewport.Right, not Viewport.Left.
                if (positionX < 0.0 || positionX > Viewport.Right)
                {
                    positionX = double.NaN;
                }
            }

            // Position is the snap anchor and ActualPosition is the cursor-like point used by
            // track modes; PrepareGroupedSeries reads both.
            return new DataToolTipSeriesInfo()
            {
                Position = new Point(positionX, positionY),
                ActualPosition = new Point(actualPosition.X, actualPosition.Y),
                DataContexts = dataContexts,
                IsBarSeries = isBarSeries
            };
        }

        /// <summary>
        /// Validity checks and fallbacks use the plot area itself, the same rectangle that pin
        /// modes receive as plotArea.
        /// </summary>
        private Rect ResolveConstraintBounds()
        {
            return PlotAreaRect;
        }

        /// <summary>
        /// A Y coordinate is out only when the tooltip's top is strictly above bounds.Top; touching
        /// the edge is allowed. Rect.Empty disables the check.
        /// </summary>
        private bool IsOutOfTopBound(Rect bounds, double offsetY, double yCoordinate)
        {
            if (bounds == Rect.Empty)
            {
                return false;
            }
            double top = bounds.Top;
            return yCoordinate < top;
        }

        /// <summary>
        /// Equality already counts as out at the bottom. Example: bottom 300, y 250 and height 50
        /// give 300 &gt;= 300, so the position is invalid and fallback is tried.
        /// </summary>
        private bool IsOutOfBottomBound(Rect bounds, double offsetY, double yCoordinate, Size tooltipSize)
        {
            if (bounds == Rect.Empty)
            {
                return false;
            }
            double bottom = bounds.Bottom;
            return yCoordinate + tooltipSize.Height >= bottom;
        }

        /// <summary>
        /// Strictly left of bounds.Left is out; a left edge exactly on the boundary is valid.
        /// </summary>
        private bool IsOutOfLeftBound(Rect bounds, double offsetX, double xCoordinate)
        {
            if (bounds == Rect.Empty)
            {
                return false;
            }
            double left = bounds.Left;
            return xCoordinate < left;
        }

        /// <summary>
        /// Example: right 400, x 350 and width 50 give 400 &gt; 400, which is false, so the
        /// position is valid; unlike the bottom check, equality passes here.
        /// </summary>
        private bool IsOutOfRightBound(Rect bounds, double offsetX, double xCoordinate, Size tooltipSize)
        {
            if (bounds == Rect.Empty)
            {
                return false;
            }
            double right = bounds.Right;
            return xCoordinate + tooltipSize.Width > right;
        }

        /// <summary>
        /// Pin positions depend only on the rectangle, never on the cursor or the series anchor.
        /// The top pin sits offsetY below the top edge.
        /// </summary>
        private double YPinTop(Rect bounds, double offsetY)
        {
            return bounds.Top + offsetY;
        }

        /// <summary>
        /// Puts the tooltip's bottom edge offsetY above the rectangle's bottom. Example: bottom
        /// 300, height 40 and offset 10 give 250.
        /// </summary>
        private double YPinBottom(Rect bounds, double offsetY, Size tooltipSize)
        {
            return bounds.Bottom - tooltipSize.Height - offsetY;
        }

        /// <summary>
        /// Centers vertically with no offset. Example: top 0, bottom 300 and height 40 give 150 -
        /// 20 = 130.
        /// </summary>
        private double YPinMiddle(Rect bounds, Size tooltipSize)
        {
            return (bounds.Bottom + bounds.Top) / 2.0 - tooltipSize.Height / 2.0;
        }

        /// <summary>
        /// Places the tooltip above the cursor with a gap of offsetY. Example: cursor Y 200, height
        /// 40 and offset 10 give 150.
        /// </summary>
        private double YTrackTop(Rect bounds, double offsetY, Point cursorPosition, Size tooltipSize, bool checkBounds)
        {
            return cursorPosition.Y - tooltipSize.Height - offsetY;
        }

        /// <summary>
        /// The tooltip's top edge sits offsetY below the cursor, which is the default Y mode for
        /// most charts.
        /// </summary>
        private double YTrackBottom(Rect bounds, double offsetY, Point cursorPosition, Size tooltipSize, bool checkBounds)
        {
            return cursorPosition.Y + offsetY;
        }

        /// <summary>
        /// Centers the tooltip vertically on the cursor.
        /// </summary>
        private double YTrackMiddle(Rect bounds, double offsetY, Point cursorPosition, Size tooltipSize, bool checkBounds)
        {
            return cursorPosition.Y - tooltipSize.Height / 2.0;
        }

        /// <summary>
        /// Like YTrackTop but relative to the series anchor from GetSeriesInfo, so a NaN anchor
        /// yields NaN.
        /// </summary>
        private double YSnapTop(Rect bounds, double offsetY, Point seriesStartPosition, Size tooltipSize, bool checkBounds)
        {
            return seriesStartPosition.Y - tooltipSize.Height - offsetY;
        }

        /// <summary>
        /// The tooltip's top edge sits offsetY below the series anchor.
        /// </summary>
        private double YSnapBottom(Rect bounds, double offsetY, Point seriesStartPosition, Size tooltipSize, bool checkBounds)
        {
            return seriesStartPosition.Y + offsetY;
        }

        /// <summary>
        /// Centers the tooltip vertically on the series anchor.
        /// </summary>
        private double YSnapMiddle(Rect bounds, double offsetY, Point seriesStartPosition, Size tooltipSize, bool checkBounds)
        {
            return seriesStartPosition.Y - tooltipSize.Height / 2.0;
        }

        /// <summary>
        /// Left pin: offsetX to the right of the rectangle's left edge.
        /// </summary>
        private double XPinLeft(Rect bounds, double offsetX)
        {
            return bounds.Left + offsetX;
        }

        /// <summary>
        /// Right pin: the tooltip's right edge sits offsetX inside the rectangle's right edge.
        /// Example: right 400, width 100 and offset 10 give 290.
        /// </summary>
        private double XPinRight(Rect bounds, double offsetX, Size tooltipSize)
        {
            return bounds.Right - tooltipSize.Width - offsetX;
        }

        /// <summary>
        /// Centers horizontally and then adds offsetX. Example: left 0, right 400, width 100 and
        /// offset 0 give 150.
        /// </summary>
        private double XPinMiddle(Rect bounds, double offsetX, Size tooltipSize)
        {
            return (bounds.Right + bounds.Left) / 2.0 - tooltipSize.Width / 2.0 + offsetX;
        }

        /// <summary>
        /// Puts the tooltip's right edge offsetX left of the cursor. Example: cursor X 300, width
        /// 80 and offset 10 give 210.
        /// </summary>
        private double XTrackLeft(Rect bounds, double offsetX, Point cursorPosition, Size tooltipSize, bool checkBounds)
        {
            return cursorPosition.X - tooltipSize.Width - offsetX;
        }

        /// <summary>
        /// The tooltip's left edge sits offsetX right of the cursor; this is what Auto resolves to
        /// for polar, scatter and vertical series.
        /// </summary>
        private double XTrackRight(Rect bounds, double offsetX, Point cursorPosition, Size tooltipSize, bool checkBounds)
        {
            return cursorPosition.X + offsetX;
        }

        /// <summary>
        /// Centers the tooltip horizontally on the cursor and then adds offsetX.
        /// </summary>
        private double XTrackMiddle(Rect bounds, double offsetX, Point cursorPosition, Size tooltipSize, bool checkBounds)
        {
            return cursorPosition.X - tooltipSize.Width / 2.0 + offsetX;
        }

        /// <summary>
        /// Same as XTrackLeft but relative to the series anchor, so it becomes NaN when the anchor
        /// X is NaN.
        /// </summary>
        private double XSnapLeft(Rect bounds, double offsetX, Point seriesStartPosition, Size tooltipSize, bool checkBounds)
        {
            return seriesStartPosition.X - tooltipSize.Width - offsetX;
        }

        /// <summary>
        /// The tooltip's left edge sits offsetX right of the anchor; this is also the default for
        /// unlisted modes.
        /// </summary>
        private double XSnapRight(Rect bounds, double offsetX, Point seriesStartPosition, Size tooltipSize, bool checkBounds)
        {
            return seriesStartPosition.X + offsetX;
        }

        /// <summary>
        /// Centers the tooltip horizontally on the anchor and then adds offsetX.
        /// </summary>
        private double XSnapMiddle(Rect bounds, double offsetX, Point seriesStartPosition, Size tooltipSize, bool checkBounds)
        {
            return seriesStartPosition.X - tooltipSize.Width / 2.0 + offsetX;
        }

        /// <summary>
        /// Maps a Y mode to its helper. Plain snaps use the anchor, edge snaps shift it by half of
        /// groupSize, pins use plotArea, and track modes use the cursor. Auto or any unlisted value
        /// falls through to TrackBottom.
        /// </summary>
        private double ResolveTooltipCoordinateY(DataTooltipGroupedPositionY position, double offsetY, double groupSize, Rect plotArea, Rect bounds, Size tooltipSize, Point cursorPosition, Point seriesStartPosition)
        {
            switch (position)
            {
                case DataTooltipGroupedPositionY.SnapTop:
                    return YSnapTop(bounds, offsetY, seriesStartPosition, tooltipSize, true);
                case DataTooltipGroupedPositionY.SnapBottom:
                    return YSnapBottom(bounds, offsetY, seriesStartPosition, tooltipSize, true);
                case DataTooltipGroupedPositionY.SnapMiddle:
                    return YSnapMiddle(bounds, offsetY, seriesStartPosition, tooltipSize, true);
                case DataTooltipGroupedPositionY.SnapTopEdgeBottom:
                    return YTopEdgeSnapBottom(bounds, groupSize, offsetY, seriesStartPosition, tooltipSize);
                case DataTooltipGroupedPositionY.SnapTopEdgeMiddle:
                    return YTopEdgeSnapMiddle(bounds, groupSize, offsetY, seriesStartPosition, tooltipSize);
                case DataTooltipGroupedPositionY.SnapTopEdgeTop:
                    return YTopEdgeSnapTop(bounds, groupSize, offsetY, seriesStartPosition, tooltipSize);
                case DataTooltipGroupedPositionY.SnapBottomEdgeBottom:
                    return YBottomEdgeSnapBottom(bounds, groupSize, offsetY, seriesStartPosition, tooltipSize);
                case DataTooltipGroupedPositionY.SnapBottomEdgeMiddle:
                    return YBottomEdgeSnapMiddle(bounds, groupSize, offsetY, seriesStartPosition, tooltipSize);
                case DataTooltipGroupedPositionY.SnapBottomEdgeTop:
                    return YBottomEdgeSnapTop(bounds, groupSize, offsetY, seriesStartPosition, tooltipSize);
                case DataTooltipGroupedPositionY.PinTop:
                    return YPinTop(plotArea, offsetY);
                case DataTooltipGroupedPositionY.PinBottom:
                    return YPinBottom(plotArea, offsetY, tooltipSize);
                case DataTooltipGroupedPositionY.PinMiddle:
                    return YPinMiddle(plotArea, tooltipSize);
                case DataTooltipGroupedPositionY.TrackTop:
                    return YTrackTop(bounds, offsetY, cursorPosition, tooltipSize, true);
                case DataTooltipGroupedPositionY.TrackMiddle:
                    return YTrackMiddle(bounds, offsetY, cursorPosition, tooltipSize, true);
                // Auto and TrackBottom both land here.
                default:
                    return YTrackBottom(bounds, offsetY, cursorPosition, tooltipSize, true);
            }
        }

        /// <summary>
        /// Edge snaps treat the anchor as the group's center and groupSize / 2 as the distance to
        /// its edge. This mode puts the tooltip's right side offset left of the right edge.
        /// Example: anchor X 100, groupSize 40, width 80 and offset 10 give 100 + 20 - 80 - 10 =
        /// 30.
        /// </summary>
        private double XRightEdgeSnapLeft(Rect bounds, double groupSize, double positionOffsetX, Point seriesStartPosition, Size tooltipSize)
        {
            return seriesStartPosition.X + groupSize / 2.0 - tooltipSize.Width - positionOffsetX;
        }

        /// <summary>
        /// Centers the tooltip on the group's right edge. Example: anchor 100, groupSize 40, width
        /// 80 and offset 0 give 80.
        /// </summary>
        private double XRightEdgeSnapMiddle(Rect bounds, double groupSize, double positionOffsetX, Point seriesStartPosition, Size tooltipSize)
        {
            return seriesStartPosition.X + groupSize / 2.0 - tooltipSize.Width / 2.0 + positionOffsetX;
        }

        /// <summary>
        /// Default X mode for category charts: the left edge sits just beyond the group's right
        /// edge. Example: anchor 100, groupSize 40 and offset 10 give 130.
        /// </summary>
        private double XRightEdgeSnapRight(Rect bounds, double groupSize, double positionOffsetX, Point seriesStartPosition, Size tooltipSize)
        {
            return seriesStartPosition.X + groupSize / 2.0 + positionOffsetX;
        }

        /// <summary>
        /// The tooltip sits wholly left of the group's left edge. Example: anchor 100, groupSize
        /// 40, width 80 and offset 10 give -10, which fails the left bound and triggers fallback.
        /// </summary>
        private double XLeftEdgeSnapLeft(Rect bounds, double groupSize, double positionOffsetX, Point seriesStartPosition, Size tooltipSize)
        {
            return seriesStartPosition.X - groupSize / 2.0 - tooltipSize.Width - positionOffsetX;
        }

        /// <summary>
        /// Centers the tooltip on the group's left edge, then adds the offset.
        /// </summary>
        private double XLeftEdgeSnapMiddle(Rect bounds, double groupSize, double positionOffsetX, Point seriesStartPosition, Size tooltipSize)
        {
            return seriesStartPosition.X - groupSize / 2.0 - tooltipSize.Width / 2.0 + positionOffsetX;
        }

        /// <summary>
        /// The tooltip's left edge starts at the group's left edge plus the offset, so it overlaps
        /// the group.
        /// </summary>
        private double XLeftEdgeSnapRight(Rect bounds, double groupSize, double positionOffsetX, Point seriesStartPosition, Size tooltipSize)
        {
            return seriesStartPosition.X - groupSize / 2.0 + positionOffsetX;
        }

        /// <summary>
        /// The tooltip's bottom sits offset above the group's bottom edge.
        /// </summary>
        private double YBottomEdgeSnapTop(Rect bounds, double groupSize, double positionOffsetY, Point seriesStartPosition, Size tooltipSize)
        {
            return seriesStartPosition.Y + groupSize / 2.0 - tooltipSize.Height - positionOffsetY;
        }

        /// <summary>
        /// Centers the tooltip on the group's bottom edge, then adds the offset.
        /// </summary>
        private double YBottomEdgeSnapMiddle(Rect bounds, double groupSize, double positionOffsetY, Point seriesStartPosition, Size tooltipSize)
        {
            return seriesStartPosition.Y + groupSize / 2.0 - tooltipSize.Height / 2.0 + positionOffsetY;
        }

        /// <summary>
        /// Auto's choice for vertical series. Example: anchor Y 150, groupSize 30 and offset 10
        /// give 150 + 15 + 10 = 175, placing the top edge below the group.
        /// </summary>
        private double YBottomEdgeSnapBottom(Rect bounds, double groupSize, double positionOffsetY, Point seriesStartPosition, Size tooltipSize)
        {
            return seriesStartPosition.Y + groupSize / 2.0 + positionOffsetY;
        }

        /// <summary>
        /// Places the tooltip wholly above the group's top edge with an offset gap.
        /// </summary>
        private double YTopEdgeSnapTop(Rect bounds, double groupSize, double positionOffsetY, Point seriesStartPosition, Size tooltipSize)
        {
            return seriesStartPosition.Y - groupSize / 2.0 - tooltipSize.Height - positionOffsetY;
        }

        /// <summary>
        /// Centers the tooltip on the group's top edge, then adds the offset.
        /// </summary>
        private double YTopEdgeSnapMiddle(Rect bounds, double groupSize, double positionOffsetY, Point seriesStartPosition, Size tooltipSize)
        {
            return seriesStartPosition.Y - groupSize / 2.0 - tooltipSize.Height / 2.0 + positionOffsetY;
        }

        /// <summary>
        /// The tooltip's top starts at the group's top edge plus the offset, overlapping the group.
        /// </summary>
        private double YTopEdgeSnapBottom(Rect bounds, double groupSize, double positionOffsetY, Point seriesStartPosition, Size tooltipSize)
        {
            return seriesStartPosition.Y - groupSize / 2.0 + positionOffsetY;
        }

        /// <summary>
        /// X counterpart of the Y dispatcher. Only PinLeft receives plotArea, while PinRight and
        /// PinMiddle receive bounds, which ResolveConstraintBounds makes the same rectangle. Auto
        /// and unlisted values fall through to SnapRight.
        /// </summary>
        private double ResolveTooltipCoordinateX(DataTooltipGroupedPositionX position, double offsetX, double groupSize, Rect plotArea, Rect bounds, Size tooltipSize, Point cursorPosition, Point seriesStartPosition)
        {
            switch (position)
            {
                case DataTooltipGroupedPositionX.TrackLeft:
                    return XTrackLeft(bounds, offsetX, cursorPosition, tooltipSize, true);
                case DataTooltipGroupedPositionX.TrackRight:
                    return XTrackRight(bounds, offsetX, cursorPosition, tooltipSize, true);
                case DataTooltipGroupedPositionX.TrackMiddle:
                    return XTrackMiddle(bounds, offsetX, cursorPosition, tooltipSize, true);
                // plotArea and bounds are both PlotAreaRect here, so all three pins measure
                // against the same edges.
                case DataTooltipGroupedPositionX.PinLeft:
                    return XPinLeft(plotArea, offsetX);
                case DataTooltipGroupedPositionX.PinRight:
                    return XPinRight(bounds, offsetX, tooltipSize);
                case DataTooltipGroupedPositionX.PinMiddle:
                    return XPinMiddle(bounds, offsetX, tooltipSize);
                case DataTooltipGroupedPositionX.SnapLeftEdgeRight:
                    return XLeftEdgeSnapRight(bounds, groupSize, offsetX, seriesStartPosition, tooltipSize);
                case DataTooltipGroupedPositionX.SnapLeftEdgeMiddle:
                    return XLeftEdgeSnapMiddle(bounds, groupSize, offsetX, seriesStartPosition, tooltipSize);
                case DataTooltipGroupedPositionX.SnapLeftEdgeLeft:
                    return XLeftEdgeSnapLeft(bounds, groupSize, offsetX, seriesStartPosition, tooltipSize);
                case DataTooltipGroupedPositionX.SnapRightEdgeRight:
                    return XRightEdgeSnapRight(bounds, groupSize, offsetX, seriesStartPosition, tooltipSize);
                case DataTooltipGroupedPositionX.SnapRightEdgeMiddle:
                    return XRightEdgeSnapMiddle(bounds, groupSize, offsetX, seriesStartPosition, tooltipSize);
                case DataTooltipGroupedPositionX.SnapRightEdgeLeft:
                    return XRightEdgeSnapLeft(bounds, groupSize, offsetX, seriesStartPosition, tooltipSize);
                case DataTooltipGroupedPositionX.SnapLeft:
                    return XSnapLeft(bounds, offsetX, seriesStartPosition, tooltipSize, true);
                case DataTooltipGroupedPositionX.SnapMiddle:
                    return XSnapMiddle(bounds, offsetX, seriesStartPosition, tooltipSize, true);
                // Auto, SnapRight and any unlisted value land here.
                default:
                    return XSnapRight(bounds, offsetX, seriesStartPosition, tooltipSize, true);
            }
        }

        /// <summary>
        /// Computes the grouped tooltip's top-left corner. groupSize is the category width from the
        /// auto target axis, or 0 for other axes and for CategoryMode.Mode0, which makes edge snaps
        /// equal plain snaps. Each axis uses its own offset, and an invalid coordinate is retried
        /// along that mode's fallback chain. X and Y fall back independently, and if every
        /// candidate fails the last one tried is kept.
        /// </summary>
        private Point ResolveTooltipPosition(Rect bounds, Size tooltipSize, Point cursorPosition, Point seriesStartPosition)
        {
            DataTooltipGroupedPositionX positionModeX = ActualGroupedPositionModeX;
            DataTooltipGroupedPositionY positionModeY = ActualGroupedPositionModeY;
            Axis targetAxis = GetAutoTargetAxis();
            double groupSize = 0.0;
            // Only category axes have a group size; for numeric axes every edge snap collapses
            // onto the anchor.
            if (targetAxis != null && targetAxis.IsCategory && this.SeriesViewer != null)
            {
                // A category axis is cast to ICategoryScaler, and the cast throws for one that
                // does not implement it.
                ICategoryScaler scaler = (ICategoryScaler)targetAxis;
                groupSize = scaler.GetCategorySize(this.SeriesViewer.ActualWindowRect, Viewport, GetEffectiveViewport());
                // In Mode0 the group size is forced to 0, so edge snaps then use the anchor itself
                // as the edge.
                if (scaler.CategoryMode == CategoryMode.Mode0)
                {
                    groupSize = 0.0;
                }
            }

            // Offsets depend on the mode because middle-aligned modes default to 0.
            double offsetX = ResolvePositionOffsetX(positionModeX);
            double offsetY = ResolvePositionOffsetY(positionModeY);
            double x = ResolveTooltipCoordinateX(positionModeX, offsetX, groupSize, PlotAreaRect, bounds, tooltipSize, cursorPosition, seriesStartPosition);
            double y = ResolveTooltipCoordinateY(positionModeY, offsetY, groupSize, PlotAreaRect, bounds, tooltipSize, cursorPosition, seriesStartPosition);
            bool isXValid = IsXPositionValid(bounds, offsetX, x, tooltipSize);
            bool isYValid = IsYPositionValid(bounds, offsetY, y, tooltipSize);

            // Fallback runs only when the first choice fails, so a valid resolved mode is never
            // altered.
            if (!isXValid)
            {
                DataTooltipGroupedPositionX[] fallbackChainX = GetFallbackChainX(positionModeX);
                // The loop stops at the first valid candidate or at the end of the chain, leaving
                // x at the last value computed.
                for (int i = 0; !isXValid && i < fallbackChainX.Length; i++)
                {
                    positionModeX = fallbackChainX[i];
                    // The offset is re-resolved for each candidate. Example: plot 0 to 400, anchor
                    // X 370, groupSize 40, width 80, offset 10. SnapRightEdgeRight gives 400, and
                    // 400 + 80 > 400 fails. The first fallback, SnapLeftEdgeLeft, gives 370 - 20 -
                    // 80 - 10 = 260, which is valid.
                    offsetX = ResolvePositionOffsetX(positionModeX);
                    x = ResolveTooltipCoordinateX(positionModeX, offsetX, groupSize, PlotAreaRect, bounds, tooltipSize, cursorPosition, seriesStartPosition);
                    isXValid = IsXPositionValid(bounds, offsetX, x, tooltipSize);
                }
            }

            // Y fallback is independent of X, so a tooltip can keep its X mode while flipping
            // vertically.
            if (!isYValid)
            {
                DataTooltipGroupedPositionY[] fallbackChainY = GetFallbackChainY(positionModeY);
                for (int i = 0; !isYValid && i < fallbackChainY.Length; i++)
                {
                    positionModeY = fallbackChainY[i];
                    offsetY = ResolvePositionOffsetY(positionModeY);
                    y = ResolveTooltipCoordinateY(positionModeY, offsetY, groupSize, PlotAreaRect, bounds, tooltipSize, cursorPosition, seriesStartPosition);
                    isYValid = IsYPositionValid(bounds, offsetY, y, tooltipSize);
                }
            }

            // The result may still lie outside the bounds when no candidate fitted.
            return new Point(x, y);
        }

        /// <summary>
        /// Any non-NaN PositionOffsetY, including 0 or a negative number, applies to every mode.
        /// Otherwise the listed middle modes get 0 and all other modes get DefaultPositionOffsetY.
        /// </summary>
        private double ResolvePositionOffsetY(DataTooltipGroupedPositionY positionModeY)
        {
            if (!double.IsNaN(PositionOffsetY))
            {
                return PositionOffsetY;
            }
            // The offset is chosen per mode, so a fallback from TrackBottom to TrackMiddle
            // switches from the default gap to 0.
            switch (positionModeY)
            {
                case DataTooltipGroupedPositionY.SnapMiddle:
                case DataTooltipGroupedPositionY.SnapBottomEdgeMiddle:
                case DataTooltipGroupedPositionY.TrackMiddle:
                case DataTooltipGroupedPositionY.PinMiddle:
                    return 0.0;
                default:
                    return DefaultPositionOffsetY;
            }
        }

        /// <summary>
        /// Any non-NaN PositionOffsetX overrides every mode. Otherwise the five middle-aligned
        /// modes get 0 and the rest get DefaultPositionOffsetX.
        /// </summary>
        private double ResolvePositionOffsetX(DataTooltipGroupedPositionX positionModeX)
        {
            if (!double.IsNaN(PositionOffsetX))
            {
                return PositionOffsetX;
            }
            switch (positionModeX)
            {
                case DataTooltipGroupedPositionX.SnapLeftEdgeMiddle:
                case DataTooltipGroupedPositionX.PinMiddle:
                case DataTooltipGroupedPositionX.SnapRightEdgeMiddle:
                case DataTooltipGroupedPositionX.SnapMiddle:
                case DataTooltipGroupedPositionX.TrackMiddle:
                    return 0.0;
                default:
                    return DefaultPositionOffsetX;
            }
        }

        /// <summary>
        /// Each chain tries the opposite side first, then a middle or neighbouring mode. Pin modes
        /// and anything unlisted return a one-element chain of the same mode, so the retry
        /// recomputes the same invalid value and keeps it.
        /// </summary>
        private DataTooltipGroupedPositionY[] GetFallbackChainY(DataTooltipGroupedPositionY positionModeY)
        {
            switch (positionModeY)
            {
                case DataTooltipGroupedPositionY.SnapTop:
                    return new[] { DataTooltipGroupedPositionY.SnapBottom, DataTooltipGroupedPositionY.SnapMiddle };
                case DataTooltipGroupedPositionY.SnapBottom:
                    return new[] { DataTooltipGroupedPositionY.SnapTop, DataTooltipGroupedPositionY.SnapMiddle };
                case DataTooltipGroupedPositionY.SnapMiddle:
                    return new[] { DataTooltipGroupedPositionY.SnapTop, DataTooltipGroupedPositionY.SnapBottom };
                case DataTooltipGroupedPositionY.SnapTopEdgeTop:
                    return new[] { DataTooltipGroupedPositionY.SnapBottomEdgeBottom, DataTooltipGroupedPositionY.SnapBottomEdgeTop, DataTooltipGroupedPositionY.SnapMiddle };
                case DataTooltipGroupedPositionY.SnapTopEdgeBottom:
                    return new[] { DataTooltipGroupedPositionY.SnapBottomEdgeTop, DataTooltipGroupedPositionY.SnapBottomEdgeBottom, DataTooltipGroupedPositionY.SnapMiddle };
                case DataTooltipGroupedPositionY.SnapTopEdgeMiddle:
                    return new[] { DataTooltipGroupedPositionY.SnapBottomEdgeMiddle, DataTooltipGroupedPositionY.SnapBottomEdgeBottom, DataTooltipGroupedPositionY.SnapTopEdgeTop, DataTooltipGroupedPositionY.SnapMiddle };
                case DataTooltipGroupedPositionY.SnapBottomEdgeTop:
                    return new[] { DataTooltipGroupedPositionY.SnapTopEdgeBottom, DataTooltipGroupedPositionY.SnapTopEdgeTop, DataTooltipGroupedPositionY.SnapBottom };
                case DataTooltipGroupedPositionY.SnapBottomEdgeBottom:
                    return new[] { DataTooltipGroupedPositionY.SnapTopEdgeTop, DataTooltipGroupedPositionY.SnapTopEdgeBottom, DataTooltipGroupedPositionY.SnapMiddle };
                case DataTooltipGroupedPositionY.SnapBottomEdgeMiddle:
                    return new[] { DataTooltipGroupedPositionY.SnapTopEdgeMiddle, DataTooltipGroupedPositionY.SnapTopEdgeTop, DataTooltipGroupedPositionY.SnapBottomEdgeBottom, DataTooltipGroupedPositionY.SnapMiddle };
                case DataTooltipGroupedPositionY.TrackTop:
                    return new[] { DataTooltipGroupedPositionY.TrackBottom, DataTooltipGroupedPositionY.TrackMiddle };
                case DataTooltipGroupedPositionY.TrackBottom:
                    return new[] { DataTooltipGroupedPositionY.TrackTop, DataTooltipGroupedPositionY.TrackMiddle };
                case DataTooltipGroupedPositionY.TrackMiddle:
                    return new[] { DataTooltipGroupedPositionY.TrackTop, DataTooltipGroupedPositionY.TrackBottom };
                // Example: PinBottom failing its check is retried once as PinBottom and stays as
                // computed.
                default:
                    return new[] { positionModeY };
            }
        }

        /// <summary>
        /// Same shape as the Y chains, with left and right swapped. For example, SnapRightEdgeRight
        /// tries SnapLeftEdgeLeft, then SnapLeftEdgeRight, then SnapMiddle.
        /// </summary>
        private DataTooltipGroupedPositionX[] GetFallbackChainX(DataTooltipGroupedPositionX positionModeX)
        {
            switch (positionModeX)
            {
                case DataTooltipGroupedPositionX.SnapLeft:
                    return new[] { DataTooltipGroupedPositionX.SnapRight, DataTooltipGroupedPositionX.SnapMiddle };
                case DataTooltipGroupedPositionX.SnapRight:
                    return new[] { DataTooltipGroupedPositionX.SnapLeft, DataTooltipGroupedPositionX.SnapMiddle };
                case DataTooltipGroupedPositionX.SnapMiddle:
                    return new[] { DataTooltipGroupedPositionX.SnapLeft, DataTooltipGroupedPositionX.SnapRight };
                case DataTooltipGroupedPositionX.SnapLeftEdgeLeft:
                    return new[] { DataTooltipGroupedPositionX.SnapRightEdgeRight, DataTooltipGroupedPositionX.SnapRightEdgeLeft, DataTooltipGroupedPositionX.SnapMiddle };
                case DataTooltipGroupedPositionX.SnapLeftEdgeRight:
                    return new[] { DataTooltipGroupedPositionX.SnapRightEdgeLeft, DataTooltipGroupedPositionX.SnapRightEdgeRight, DataTooltipGroupedPositionX.SnapLeft };
                case DataTooltipGroupedPositionX.SnapLeftEdgeMiddle:
                    return new[] { DataTooltipGroupedPositionX.SnapRightEdgeMiddle, DataTooltipGroupedPositionX.SnapRightEdgeRight, DataTooltipGroupedPositionX.SnapLeftEdgeLeft, DataTooltipGroupedPositionX.SnapMiddle };
                case DataTooltipGroupedPositionX.SnapRightEdgeLeft:
                    return new[] { DataTooltipGroupedPositionX.SnapLeftEdgeRight, DataTooltipGroupedPositionX.SnapLeftEdgeLeft, DataTooltipGroupedPositionX.SnapRight };
                case DataTooltipGroupedPositionX.SnapRightEdgeRight:
                    return new[] { DataTooltipGroupedPositionX.SnapLeftEdgeLeft, DataTooltipGroupedPositionX.SnapLeftEdgeRight, DataTooltipGroupedPositionX.SnapMiddle };
                case DataTooltipGroupedPositionX.SnapRightEdgeMiddle:
                    return new[] { DataTooltipGroupedPositionX.SnapLeftEdgeMiddle, DataTooltipGroupedPositionX.SnapLeftEdgeLeft, DataTooltipGroupedPositionX.SnapRightEdgeRight, DataTooltipGroupedPositionX.SnapMiddle };
                case DataTooltipGroupedPositionX.TrackLeft:
                    return new[] { DataTooltipGroupedPositionX.TrackRight, DataTooltipGroupedPositionX.TrackMiddle };
                case DataTooltipGroupedPositionX.TrackRight:
                    return new[] { DataTooltipGroupedPositionX.TrackLeft, DataTooltipGroupedPositionX.TrackMiddle };
                case DataTooltipGroupedPositionX.TrackMiddle:
                    return new[] { DataTooltipGroupedPositionX.TrackLeft, DataTooltipGroupedPositionX.TrackRight };
                default:
                    return new[] { positionModeX };
            }
        }

        /// <summary>
        /// Valid means within both horizontal bounds. A NaN coordinate compares false in both tests
        /// and so counts as valid, which leaves it to RenderFrame's NaN hiding instead of
        /// triggering fallback.
        /// </summary>
        private bool IsXPositionValid(Rect bounds, double offsetX, double posX, Size tooltipSize)
        {
            return !IsOutOfLeftBound(bounds, offsetX, posX) && !IsOutOfRightBound(bounds, offsetX, posX, tooltipSize);
        }

        /// <summary>
        /// Vertical counterpart; NaN again counts as valid.
        /// </summary>
        private bool IsYPositionValid(Rect bounds, double offsetY, double posY, Size tooltipSize)
        {
            return !IsOutOfTopBound(bounds, offsetY, posY) && !IsOutOfBottomBound(bounds, offsetY, posY, tooltipSize);
        }

        /// <summary>
        /// Resolves overlaps between individual tooltips by moving them vertically only. Valid
        /// entries are sorted by actual Y, with ties broken by anchor Y. A downward pass pushes
        /// each overlapping successor below its predecessor, the last entry is pulled back inside
        /// the viewport height, and an upward pass pushes predecessors above their successors.
        /// Results are written back by original index.
        /// </summary>
        private void AntiCollide(DataToolTipLayerFrame f)
        {
            List<DataTooltipCollisionInfo> items = new List<DataTooltipCollisionInfo>();
            // The loop runs over the actual coordinates, which PrepareIndividualSeries keeps in
            // step with the anchor, width and height lists.
            for (int i = 0; i < f.ActualTooltipXCoords.Count; i++)
            {
                DataTooltipCollisionInfo info = new DataTooltipCollisionInfo();
                info.Index = i;
                info.Position = new Point(f.ActualTooltipXCoords[i], f.ActualTooltipYCoords[i]);
                info.Width = f.TooltipWidths[i];
                info.Height = f.TooltipHeights[i];
                // The anchor Y serves only as the tie-breaker when two tooltips start at the same
                // Y.
                info.Order = f.TooltipYCoords[i];
                // Entries with a NaN corner are left out and keep their coordinates, so
                // RenderFrame hides them unchanged.
                if (!double.IsNaN(info.Position.X) && !double.IsNaN(info.Position.Y))
                {
                    items.Add(info);
                }
            }

            // The comparer orders by top edge and then by anchor Y, returning 0 only when both are
            // equal.
            items.Sort((item1, item2) =>
            {
                if (item1.Position.Y < item2.Position.Y)
                {
                    return -1;
                }
                if (item1.Position.Y > item2.Position.Y)
                {
                    return 1;
                }
                // Reached only for equal tops; the entry whose anchor is higher comes first.
                if (item1.Order < item2.Order)
                {
                    return -1;
                }
                if (item1.Order > item2.Order)
                {
                    return 1;
                }
                return 0;
            });

            // Nothing moves unless at least one adjacent pair in sorted order intersects; once one
            // does, the passes below run over the whole list.
            if (!CollisionsExist(items))
            {
                return;
            }

            // The downward pass pushes each successor 1 unit below its predecessor's bottom when
            // they intersect, or when earlier pushes have moved the predecessor's top below the
            // successor's bottom.
            for (int i = 0; i < items.Count - 1; i++)
            {
                DataTooltipCollisionInfo current = items[i];
                DataTooltipCollisionInfo next = items[i + 1];
                Rect currentRect = new Rect(current.Position.X, current.Position.Y, current.Width, current.Height);
                Rect nextRect = new Rect(next.Position.X, next.Position.Y, next.Width, next.Height);
                // IntersectsWith compares both axes, so side-by-side tooltips are usually left
                // alone here. Example: A at Y 100 with height 30 and B at 110 intersecting gives B
                // 131; C at 120 with height 30 then intersects B and moves to 162.
                if (currentRect.IntersectsWith(nextRect) || currentRect.Top > nextRect.Bottom)
                {
                    next.Position = new Point(next.Position.X, currentRect.Bottom + 1.0);
                }
            }

            // At least two items exist here, because CollisionsExist returns false for fewer than
            // two.
            DataTooltipCollisionInfo last = items[items.Count - 1];
            // Only the last tooltip is clamped, against View.Viewport.Height measured from 0.
            // Example: Y 280, height 40 and viewport height 300 move it to 260.
            if (last.Position.Y + last.Height > View.Viewport.Height)
            {
                last.Position = new Point(last.Position.X, last.Position.Y - (last.Position.Y + last.Height - View.Viewport.Height));
            }

            // The upward pass works from the bottom so the clamped last entry pushes the others
            // up.
            for (int i = items.Count - 1; i >= 1; i--)
            {
                DataTooltipCollisionInfo current = items[i];
                DataTooltipCollisionInfo previous = items[i - 1];
                Rect currentRect = new Rect(current.Position.X, current.Position.Y, current.Width, current.Height);
                Rect previousRect = new Rect(previous.Position.X, previous.Position.Y, previous.Width, previous.Height);
                // The second test catches any vertical overlap even without horizontal overlap, so
                // this pass separates by Y alone. Example: the last entry at 260 and a previous
                // one spanning 231 to 261 with height 30 move the previous one to 260 - 31 = 229.
                if (currentRect.IntersectsWith(previousRect) || currentRect.Top < previousRect.Bottom)
                {
                    previous.Position = new Point(previous.Position.X, currentRect.Top - (previousRect.Height + 1.0));
                }
            }

            // Each item carries its original frame index, so the sorted order does not matter.
            // Only the actual corners change and the anchors stay put, so RenderFrame's offsets
            // grow to reach the original points.
            for (int i = 0; i < items.Count; i++)
            {
                int index = items[i].Index;
                DataTooltipCollisionInfo info = items[i];
                f.ActualTooltipXCoords[index] = info.Position.X;
                f.ActualTooltipYCoords[index] = info.Position.Y;
            }
        }

        /// <summary>
        /// Checks only neighbours in the sorted order, using full rectangle intersection; fewer
        /// than two items never collide.
        /// </summary>
        private bool CollisionsExist(List<DataTooltipCollisionInfo> items)
        {
            // Also protects AntiCollide, which reads the last item without its own empty check.
            if (items.Count <= 1)
            {
                return false;
            }
            for (int i = 0; i < items.Count - 1; i++)
            {
                DataTooltipCollisionInfo current = items[i];
                DataTooltipCollisionInfo next = items[i + 1];
                Rect currentRect = new Rect(current.Position.X, current.Position.Y, current.Width, current.Height);
                Rect nextRect = new Rect(next.Position.X, next.Position.Y, next.Width, next.Height);
                if (currentRect.IntersectsWith(nextRect))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds one tooltip for one series. It returns with nothing added when the series has no
        /// category position. Otherwise it configures pooled container i's legend for this series
        /// only, then records the clamped anchor, a corner placed up and to the right with flips
        /// near the edges, the tooltip size and a leader brush.
        /// </summary>
        private void PrepareIndividualSeries(Series series, DataToolTipLayerFrame f, bool useInterpolation, bool skipUnknowns, int i)
        {
            // A missing position leaves this series without a frame entry, though PrepareFrame has
            // already counted its pool slot.
            Tuple<bool, Point> categoryPosition = GetCategoryPosition(series);
            if (!categoryPosition.Item1)
            {
                return;
            }
            Point valuePosition = series.GetSeriesValuePosition(categoryPosition.Item2, useInterpolation, skipUnknowns);
            Pool<object> containerPool = DataTooltipView.ContainerPool;
            // Slot i is chosen by PrepareFrame's running index, so each valid series gets a
            // distinct container.
            object container = containerPool[i];
            Rect viewport = View.Viewport;

            IDataLegend dataLegend = DataTooltipView.GetDataLegend(container);
            // The target is reassigned only when it differs, so an unchanged viewer is not set
            // again on every frame.
            if (!object.Equals(dataLegend.Target, this.SeriesViewer))
            {
                dataLegend.Target = this.SeriesViewer;
            }
            // Restricts the legend to this series' key before overlays are replayed; a recorded
            // IncludedSeries overlay is applied after this.
            dataLegend.IncludedSeries = new string[] { series.DataLegendKey };
            OverlayDataLegendProperties(dataLegend);
            // The legend receives the raw cursor position, which may differ from the anchor used
            // for placement.
            dataLegend.TargetCursorPositionX = CurrentPosition.X;
            dataLegend.TargetCursorPositionY = CurrentPosition.Y;

            // If the view declines to configure the container, the method returns before adding
            // anything, keeping every frame list the same length.
            if (!DataTooltipView.ConfigureTooltip(container, series))
            {
                return;
            }

            // The size is read after the legend is configured, and the container is added first
            // among the frame lists.
            Size tooltipSize = DataTooltipView.GetTooltipSize(container);
            f.TooltipContainers.Add(container);

            // The raw value X is kept for the left-side flip below, while the recorded anchor is
            // clamped.
            double valueX = valuePosition.X;
            double clampedX = valuePosition.X;
            // The anchor is clamped into the viewport. Example: value X -15 with viewport left 0
            // records 0.
            clampedX = Math.Max(clampedX, viewport.Left);
            clampedX = Math.Min(clampedX, viewport.Right);
            f.TooltipXCoords.Add(clampedX);

            double clampedY = valuePosition.Y;
            clampedY = Math.Max(clampedY, viewport.Top);
            clampedY = Math.Min(clampedY, viewport.Bottom);
            f.TooltipYCoords.Add(clampedY);

            // The fixed 10-unit gap passes through DeviceUtils.ToPixelUnits; these individual
            // tooltips do not use PositionOffsetX/Y or the grouped modes.
            double offset = DeviceUtils.ToPixelUnits(10.0);
            // Starts to the right of the point. If that would cross viewport.Right, the tooltip
            // flips to the left of the raw value. Example: value X 380, width 60, gap 10 and right
            // edge 400 give 390 + 60 > 400, so X becomes 310.
            double tooltipX = valuePosition.X + offset;
            if (tooltipX + tooltipSize.Width > viewport.Right)
            {
                tooltipX = valueX - tooltipSize.Width - offset;
            }
            // A final clamp to the left edge; a tooltip wider than the viewport can still extend
            // past the right edge.
            if (tooltipX < viewport.Left)
            {
                tooltipX = viewport.Left;
            }
            f.ActualTooltipXCoords.Add(tooltipX);

            // Starts above the point. Example: value Y 100, height 40 and gap 10 give 50. If the
            // bottom would pass viewport.Bottom, the tooltip is lifted to the bottom minus height
            // and gap.
            double tooltipY = valuePosition.Y - tooltipSize.Height - offset;
            if (tooltipY + tooltipSize.Height > viewport.Bottom)
            {
                tooltipY = viewport.Bottom - tooltipSize.Height - offset;
            }
            // Example: value Y 20 gives 20 - 40 - 10 = -30, which is clamped to viewport.Top.
            if (tooltipY < viewport.Top)
            {
                tooltipY = viewport.Top;
            }
            f.ActualTooltipYCoords.Add(tooltipY);

            // Sizes are recorded for AntiCollide, which builds its rectangles from them.
            f.TooltipWidths.Add(tooltipSize.Width);
            f.TooltipHeights.Add(tooltipSize.Height);

            // The leader brush falls back from the layer's ActualBrush to its Brush and then to
            // the series' ActualBrush, so it can still be null if all three are.
            Brush leaderBrush = ActualBrush;
            if (leaderBrush == null)
            {
                leaderBrush = Brush;
            }
            if (leaderBrush == null)
            {
                leaderBrush = series.ActualBrush;
            }
            f.LeaderBrushes.Add(leaderBrush);
        }

        /// <summary>
        /// Places the single grouped tooltip. It re-resolves both Actual position modes into their
        /// fields without notification, configures container 0 for the series of the target axis,
        /// and replays the overlays. It then positions the tooltip inside the plot bounds and
        /// records identical anchor and corner coordinates, so RenderFrame's offsets are 0 and no
        /// leader brush is used.
        /// </summary>
        private void PrepareGroupedSeries(DataToolTipSeriesInfo seriesInfo, DataToolTipLayerFrame f, bool useInterpolation)
        {
            // Writing the fields directly keeps the modes current for this frame without raising
            // notifications during a prepare pass.
            _actualGroupedPositionModeX = ResolveGroupedPositionModeX();
            _actualGroupedPositionModeY = ResolveGroupedPositionModeY();
            Point seriesPosition = seriesInfo.Position;
            Point cursorPosition = seriesInfo.ActualPosition;
            // Grouped mode always uses the first pooled container.
            object container = DataTooltipView.ContainerPool[0];
            // Configured with no series; the result is ignored, so the method carries on even if
            // configuration is refused.
            DataTooltipView.ConfigureTooltip(container, null);

            IDataLegend dataLegend = DataTooltipView.GetDataLegend(container);
            if (!object.Equals(dataLegend.Target, this.SeriesViewer))
            {
                dataLegend.Target = this.SeriesViewer;
            }

            // The keys of every series on the axis, collected so that the one legend lists exactly
            // those series.
            List<string> includedSeries = new List<string>();
            Axis targetAxis = GetAutoTargetAxis();
            if (targetAxis != null)
            {
                // Stacked series contribute each fragment's key instead of their own, matching how
                // GetSeriesInfo expands them.
                foreach (Series series in targetAxis.DirectSeries())
                {
                    if (series.IsStacked)
                    {
                        series.ForSubVisualSeries((s) =>
                        {
                            includedSeries.Add(s.DataLegendKey);
                            return true;
                        });
                    }
                    else
                    {
                        includedSeries.Add(series.DataLegendKey);
                    }
                }
                // Assigned before the overlays are replayed, so a recorded IncludedSeries overlay
                // is applied after this list.
                dataLegend.IncludedSeries = includedSeries.ToArray();
            }
            else
            {
                // With no axis the filter is cleared to null; the legend decides what null means.
                dataLegend.IncludedSeries = null;
            }

            // Overlays are replayed after the series filter and target are set, and before the
            // cursor position.
            OverlayDataLegendProperties(dataLegend);
            dataLegend.TargetCursorPositionX = CurrentPosition.X;
            dataLegend.TargetCursorPositionY = CurrentPosition.Y;

            // The size is read only after the legend's series and overlays are set, so placement
            // uses the configured content.
            Size tooltipSize = DataTooltipView.GetTooltipSize(container);
            // The plot area serves as the constraint for validity checks and fallbacks.
            Rect bounds = ResolveConstraintBounds();
            Point tooltipPosition = ResolveTooltipPosition(bounds, tooltipSize, cursorPosition, seriesPosition);
            double tooltipX = tooltipPosition.X;
            double tooltipY = tooltipPosition.Y;

            // Anchor and corner lists receive the same values, so RenderFrame's left and top equal
            // the tooltip position and both offsets are 0.
            f.TooltipXCoords.Add(tooltipX);
            f.TooltipYCoords.Add(tooltipY);
            f.ActualTooltipXCoords.Add(tooltipX);
            f.ActualTooltipYCoords.Add(tooltipY);
            f.TooltipWidths.Add(tooltipSize.Width);
            f.TooltipHeights.Add(tooltipSize.Height);
            f.TooltipContainers.Add(container);
            // No leader brush is stored for the grouped tooltip, but the entry keeps LeaderBrushes
            // in step with the other lists.
            f.LeaderBrushes.Add(null);
            // Count 1 matches the single container used by this path.
            DataTooltipView.ContainerPool.Count = 1;
        }

        /// <summary>
        /// Returns the series' own ToolTip value unchanged.
        /// </summary>
        private object GetTooltipObject(Series series)
        {
            return series.ToolTip;
        }

            #endregion // Methods

        #endregion // Methods

        #region Properties

            #region AnnotationLayer

                #region Overrides

                #region IsAnnotationHoverLayer

        /// <summary>
        /// Gets whether the annotation is a hover layer annotation.
        /// </summary>
        public override bool IsAnnotationHoverLayer
        {
            // Reports this layer as a hover annotation, unconditionally.
            get
            {
                return true;
            }
        }
                #endregion // IsAnnotationHoverLayer

        /// <summary>
        /// Gets whether the default tooltip behavior is disabled.
        /// </summary>
        public override bool IsDefaultTooltipBehaviorDisabled
        {
            // Reports the default tooltip behavior as disabled for every instance.
            get
            {
                return true;
            }
        }

                #endregion // Overrides

            #endregion // AnnotationLayer

        /// <summary>
        /// Gets or sets the view of this layer.
        /// </summary>
        [TSSuppressSynthesizedInitializer]
        protected DataToolTipLayerView DataTooltipView { get; set; }

        /// <summary>
        /// Rebuilds View.Viewport from its top-left corner and size, which yields the viewport in
        /// the view's own coordinates. It is used both as the constraint bounds and as the pin
        /// rectangle.
        /// </summary>
        internal Rect PlotAreaRect
        {
            get
            {
                Point topLeft = RectUtil.GetTopLeft(View.Viewport);
                Size size = new Size(View.Viewport.Width, View.Viewport.Height);
                return new Rect(topLeft, size);
            }
        }

        /// <summary>
        /// The same plot rectangle with its corner converted by the view's RelativeToAbsolute; the
        /// size is unchanged.
        /// </summary>
        internal Rect PlotAreaAbsoluteRect
        {
            get
            {
                Point topLeft = RectUtil.GetTopLeft(View.Viewport);
                Size size = new Size(View.Viewport.Width, View.Viewport.Height);
                return new Rect(DataTooltipView.RelativeToAbsolute(topLeft), size);
            }
        }

        /// <summary>
        /// The whole viewer from the origin, converted to absolute coordinates by the view.
        /// </summary>
        internal Rect ChartAbsoluteRect
        {
            get
            {
                // The viewer is cast to FrameworkElement to read its actual size; the cast throws
                // if it is another type, and a null viewer fails when its size is read.
                Infragistics.Portable.Components.UI.FrameworkElement viewer = (Infragistics.Portable.Components.UI.FrameworkElement)this.SeriesViewer;
                Rect chartRect = new Rect(0.0, 0.0, viewer.ActualWidth, viewer.ActualHeight);
                Point topLeft = RectUtil.GetTopLeft(chartRect);
                Size size = new Size(chartRect.Width, chartRect.Height);
                return new Rect(DataTooltipView.RelativeToAbsolute(topLeft), size);
            }
        }

        /// <summary>
        /// The rectangle starts at the origin and takes its size from the view's GetValidAreaSize.
        /// </summary>
        internal Rect ValidAreaAbsoluteRect
        {
            get
            {
                return new Rect(new Point(0.0, 0.0), DataTooltipView.GetValidAreaSize());
            }
        }

        #endregion // Properties
    }
}

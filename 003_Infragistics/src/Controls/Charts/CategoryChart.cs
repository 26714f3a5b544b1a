using System.Linq;
using System.Collections.Generic;
using System.Collections;
using System;
using System.ComponentModel;
using Infragistics;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable.Components;
using Infragistics.Win.DataVisualization.DataAdapters;
namespace Infragistics.Controls.Charts
{
    [Infragistics.Portable.Runtime.MainWidget("CategoryChart")]
    [Infragistics.Portable.Runtime.Widget]
    [Infragistics.Portable.Runtime.WidgetIncludeBaseMembers]
    [Infragistics.Portable.Runtime.WfWidgetDescription(true)]
    [Infragistics.Portable.Runtime.WpfWidget("XamCategoryChart")]
    [Infragistics.Portable.Runtime.WidgetElement]
    [Infragistics.Portable.Runtime.XamWidget("CategoryChartView")]
    [Infragistics.Portable.Runtime.UwpWidget("XamCategoryChart")]
    [Infragistics.Portable.Runtime.XamWrapperWidget("XamCategoryChart")]
    [Infragistics.Portable.Runtime.XamWrapper]
    #region WidgetDependencyPropertyAttribute
[Infragistics.Portable.Runtime.WidgetDependencyProperty]
    #endregion
    #region TSImportModuleAttribute
[Infragistics.Portable.Runtime.TSImportModule("igniteui-core/type", "TypeRegistrar")]
    #endregion
    #region TSImportModuleAttribute
[Infragistics.Portable.Runtime.TSImportModule("igniteui-core/Brush", "Brush")]
    #endregion
    #region WFWidgetAttribute
[Infragistics.Portable.Runtime.WFWidget("UltraCategoryChart", IsLicensed = true)]
    #endregion
    internal class CategoryChart : XYChart
    {

        #region Constructor

        /// <summary>
        /// Registering the toolbar factories before initializing the axes ensures XAxis and YAxis
        /// exist before any property push in OnPropertyUpdated dereferences them.
        /// </summary>
        public CategoryChart()
        {
            
            CategoryChartToolbarFactoryManager.Register();
            // This creates the axes through CreateAxes, so XAxis and YAxis are non-null once the
            // constructor returns.
            this.EnsureAxesInitialized();
        }
        #endregion 
        #region InitializeDefaultsOverride

        /// <summary>
        /// Initializes the defaults override.
        /// </summary>
        protected override void InitializeDefaultsOverride()
        {
            // The base defaults must run first so that these assignments overwrite them.
            base.InitializeDefaultsOverride();

            // Without an inner chart there is nothing to style, so the defaults below are left
            // unset.
            if (this.DataChart == null)
                return;

            // Negative colours come from the shared default palette, so every category chart
            // starts with the same negative brushes.
            DefaultPaletteInfo paletteInfo = SeriesViewerViewManager.GetDefaultPalette();
            this.NegativeBrushes = paletteInfo.NegativeBrushes;
            this.NegativeOutlines = paletteInfo.NegativeOutlines;

            // The Y axis keeps gridlines but has no ticks and no axis line. The X axis has a line
            // and ticks but no major gridlines.
            this.YAxisTickLength = 0;
            this.YAxisMajorStroke = AxisDefaults.Axis_MajorBrush;
            this.YAxisStroke = null;

            this.XAxisStroke = AxisDefaults.Axis_LineBrush;

            this.XAxisMajorStroke = null;
            this.XAxisTickLength = AxisDefaults.CategoryAxis_TickLength;
            this.XAxisTickStroke = AxisDefaults.Axis_TickBrush;
            this.XAxisTickStrokeThickness = AxisDefaults.Axis_TickStroke;

            this.CrosshairsAnnotationEnabled = true;
            this.CrosshairsSnapToData = true;
            
            this.CrosshairsDisplayMode = CrosshairsDisplayMode.Auto;
            this.CrosshairsLineThickness = Defaults.CrosshairLineThickness;
            this.CrosshairsLineVerticalStroke = Defaults.CrosshairLineBrush;
            
            this.CrosshairsAnnotationXAxisBackground = Defaults.CrosshairXAxisAnnotationBackground;
            this.CrosshairsAnnotationXAxisTextColor = Defaults.CrosshairXAxisAnnotationTextColor;
            this.IsTransitionInEnabled = true;
        }

        #endregion 
        #region InitializeSeriesOverride

        /// <summary>
        /// Initializes the series override.
        /// </summary>
        /// <param name="series">The series.</param>
        /// <param name="index">The index value.</param>
        protected override void InitializeSeriesOverride(Series series, int index)
        {
            base.InitializeSeriesOverride(series, index);
            // New series take the chart-wide transition settings at creation, and later changes
            // are pushed by PropertyUpdatedOverride.
            series.TransitionInDuration = this.TransitionInDuration;
            series.TransitionInEasingFunction = this.TransitionInEasingFunction;
        }
        #endregion  
        #region PropertyUpdatedOverride

        /// <summary>
        /// Called when the property updated overrides.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        protected override void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(propertyName, oldValue, newValue);
            // Duration and easing are pushed to every data series, not only category series. This
            // matches InitializeSeriesOverride, which sets them on every new series.
            if (propertyName == TransitionInDurationPropertyName)
            {
                this.ForEachDataSeries((series) =>
                {
                    series.TransitionInDuration = this.TransitionInDuration;
                });
            }
            else if (propertyName == TransitionInEasingFunctionPropertyName)
            {
                this.ForEachDataSeries((series) =>
                {
                    series.TransitionInEasingFunction = this.TransitionInEasingFunction;
                });
            }
        }
        #endregion 
        #region TransitionInDuration

        /// <summary>
        /// The name of the <see cref="TransitionInDuration"/> property to use with <see cref="OnPropertyUpdated"/>
        /// </summary>
        private const string TransitionInDurationPropertyName = "TransitionInDuration";

        /// <summary>
        /// The duration is in milliseconds; 1000 gives a one-second transition.
        /// </summary>
        private int _TransitionInDuration = 1000;

        /// <summary>
        /// Gets or sets the transition in duration. This value is expressed in milliseconds
        /// and is the amount of time over which the transition effect should occur.
        /// </summary>
        /// <value>The transition in duration.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultNumber(1000)]
        public int TransitionInDuration
        {
            get
            {
                return this._TransitionInDuration;
            }
            set
            {
                int oldValue = this.TransitionInDuration;
                // The update is raised only when the value changes, so setting the same duration
                // again does not touch the series.
                if (value != oldValue)
                {
                    this._TransitionInDuration = value;
                    this.OnPropertyUpdated(TransitionInDurationPropertyName, oldValue, this.TransitionInDuration);
                }
            }
        }
        #endregion 
        #region TransitionInEasingFunction

        /// <summary>
        /// The name of the <see cref="TransitionInEasingFunction"/> property to use with <see cref="OnPropertyUpdated"/>
        /// </summary>
        private const string TransitionInEasingFunctionPropertyName = "TransitionInEasingFunction";

        private Infragistics.Portable.EasingFunctionHandler _TransitionInEasingFunction;

        /// <summary>
        /// Gets or sets an easing function that will be used during a transition.
        /// </summary>
        /// <value>The transition in easing function.</value>
        #region WFSuppressWidgetMemberAttribute
[Infragistics.Portable.Runtime.WFSuppressWidgetMember]
        #endregion
        public Infragistics.Portable.EasingFunctionHandler TransitionInEasingFunction
        {
            get
            {
                return this._TransitionInEasingFunction;
            }
            set
            {
                Infragistics.Portable.EasingFunctionHandler oldValue = this.TransitionInEasingFunction;
                // Delegates are compared by equality, so assigning an equal delegate raises no
                // update.
                if (value != oldValue)
                {
                    this._TransitionInEasingFunction = value;
                    this.OnPropertyUpdated(TransitionInEasingFunctionPropertyName, oldValue, this.TransitionInEasingFunction);
                }
            }
        }
        #endregion 
        #region CreateExternalObject

        /// <summary>
        /// This method gets called when the external object needs to be created.
        /// This method occurs in the constructor for the external object.
        /// This method can also be called when you call the 
        /// <see cref="XamWidgetExternalObjectCreationLogic{TChart, TExternal}.GetExternalObject()" /> method
        /// if the external object is null.
        /// You should override this method and have it create the external object
        /// that belongs to this Widget.
        /// </summary>
        /// <returns>the external object.</returns>
        internal override Infragistics.Win.DataVisualization.UltraDomainChart CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.UltraCategoryChart(this);
        }
        #endregion 
        #region ShowDefaultToolTip

        /// <summary>
        /// The name of the <see cref="ShowDefaultToolTip"/> property to use with <see cref="OnPropertyUpdated"/>
        /// </summary>
        private const string ShowDefaultToolTipPropertyName = "ShowDefaultToolTip";

        private bool _ShowDefaultToolTip = true;

        /// <summary>
        /// Gets or sets whether the series should automatically display tooltips
        /// associated with values. For this to work, the tooltip feature must
        /// be enabled, and the <see cref="ToolTipType"/> must be set to something
        /// that can show tooltips. 
        /// </summary>
        /// <value><c>true</c> to automatically show tooptips; otherwise <c>false</c>.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultBoolean(true)]
        public bool ShowDefaultToolTip
        {
            get
            {
                return this._ShowDefaultToolTip;
            }
            set
            {
                var oldValue = this._ShowDefaultToolTip;
                if (value != oldValue)
                {
                    this._ShowDefaultToolTip = value;
                    this.OnPropertyUpdated(ShowDefaultToolTipPropertyName, oldValue, this.ShowDefaultToolTip);
                }
            }
        }
        #endregion 
        #region PropertyUpdatedOverridePlatform

        /// <summary>
        /// Called when the property updated overrides.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        protected override void PropertyUpdatedOverridePlatform(string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverridePlatform(propertyName, oldValue, newValue);
            // A tooltip is shown only when the flag is on and ToolTipType is not None. Changing
            // ToolTipType alone does not re-run this handler.
            if (propertyName == ShowDefaultToolTipPropertyName)
            {
                this.ForEachDataSeries((series) =>
                {
                    series.ShowDefaultTooltip = this.ShowDefaultToolTip && this.ToolTipType != ToolTipType.None;
                });
            }
        }
        #endregion 
        #region InitializeSeriesOverridePlatform

        /// <summary>
        /// Initializes the series override.
        /// </summary>
        /// <param name="series">The series.</param>
        /// <param name="index">The index value.</param>
        protected override void InitializeSeriesOverridePlatform(Series series, int index)
        {
            base.InitializeSeriesOverridePlatform(series, index);
            // The same combined rule is applied when a series is first initialized, so new and
            // existing series agree.
            series.ShowDefaultTooltip = this.ShowDefaultToolTip && this.ToolTipType != ToolTipType.None;
        }
        #endregion 
        #region InitializeChart
        /// <summary>
        /// This method initializes the IgDataChart owned by the XamDataChart. You should implement this method to initialize 
        /// any properties which are relevant to its owning XamDataChart type.
        /// </summary>
        /// <param name="dataChart">The IgDataChart to initialize.</param>
        protected override void InitializeChart(XamDataChart dataChart)
        {
            // These copy the margin and animation settings onto the inner chart when it is
            // created. Later changes reach it through OnPropertyUpdated.
            base.InitializeChart(dataChart);

            dataChart.AnimateSeriesWhenAxisRangeChanges = this.AnimateSeriesWhenAxisRangeChanges;
            dataChart.ShouldAutoExpandMarginForInitialLabels = this.ShouldAutoExpandMarginForInitialLabels;
            dataChart.ShouldConsiderAutoRotationForInitialLabels = this.ShouldConsiderAutoRotationForInitialLabels;
            dataChart.AutoExpandMarginExtraPadding = this.AutoExpandMarginExtraPadding;
            dataChart.AutoExpandMarginMaximumValue = this.AutoExpandMarginMaximumValue;
            dataChart.AutoMarginAndAngleUpdateMode = this.AutoMarginAndAngleUpdateMode;
        }
        #endregion
        #region InitializeSeries
        /// <summary>
        /// Initializes the individual series that are provided
        /// for synchronizing with other series and the data source.
        /// </summary>
        /// <param name="series">The series to initialize from provided data.</param>
        /// <param name="index">The index of the series to initialize.</param>
        protected override void InitializeSeries(Series series, int index)
        {
            base.InitializeSeries(series, index);

            // Only horizontally anchored category series get these settings; any other series,
            // such as annotation layers, keeps the base defaults.
            var categoryAxisSeries = series as HorizontalAnchoredCategorySeries;
            if (categoryAxisSeries == null)
                return;

            categoryAxisSeries.MarkerCollisionAvoidance = this.MarkerCollisionAvoidance;
            categoryAxisSeries.IsTransitionInEnabled = this.IsTransitionInEnabled;
            categoryAxisSeries.TransitionInMode = this.TransitionInMode;
            categoryAxisSeries.TransitionInSpeedType = this.TransitionInSpeedType;
            if (categoryAxisSeries.IsSpline)
                categoryAxisSeries.SetSplinePartOfRange(this.IsSplineShapePartOfRange);
            // GetModulus wraps the index, so the brush palettes repeat. For example, with 3 trend
            // brushes, series index 4 gets brush 1.
            categoryAxisSeries.TrendLineBrush = Infragistics.Portable.ArrayUtil.GetModulus(this.TrendLineBrushes, index);
            categoryAxisSeries.TrendLineType = this.TrendLineType;
            categoryAxisSeries.TrendLineThickness = this.TrendLineThickness;
            categoryAxisSeries.MarkerType = this.ResolveMarkerType(series, index);
            // Negative colours are applied only to series that support them, using the same
            // wrap-around as the trend brushes.
            if (series.IsNegativeColorSupported)
                series.SetNegativeColors(Infragistics.Portable.ArrayUtil.GetModulus(this.NegativeBrushes, index), Infragistics.Portable.ArrayUtil.GetModulus(this.NegativeOutlines, index));
        }
        #endregion 
        #region CreateXAxis
        /// <summary>
        /// Creates the X-axis.
        /// </summary>
        /// <returns>a new instance of the X-axis.</returns>
        private CategoryXAxis CreateXAxis()
        {
            return new CategoryXAxis();
        }
        #endregion 
        #region CreateYAxis
        /// <summary>
        /// Creates the Y-axis.
        /// </summary>
        /// <returns>a new instance of the Y-axis.</returns>
        private NumericYAxis CreateYAxis()
        {
            return new NumericYAxis();
        }
        #endregion 
        #region CreateAxes
        /// <summary>
        /// Creates the axes.
        /// </summary>
        protected override void CreateAxes()
        {
            // The axis names are fixed strings, and the property handlers forward the axes'
            // actual-range changes as this chart's XAxisActual and YAxisActual notifications.
            this.XAxis = CreateXAxis();
            this.XAxis.Name = "xAxis";
            this.XAxis.PropertyChanged += HandleXAxisPropertyChanged;

            this.YAxis = CreateYAxis();
            this.YAxis.Name = "yAxis";
            this.YAxis.PropertyChanged += HandleYAxisPropertyChanged;

            // Label settings are created only when absent, so the axis always has an object for
            // label-related properties to write into.
            if(this.XAxis.LabelSettings == null)
                this.XAxis.LabelSettings = new AxisLabelSettings();

            if(this.YAxis.LabelSettings == null)
                this.YAxis.LabelSettings = new AxisLabelSettings();
        }
        #endregion 
        #region InitializeYAxis
        /// <summary>
        /// Initializes the Y-axis.
        /// </summary>
        /// <param name="yAxis">The Y-axis.</param>
        protected override void InitializeYAxis(Axis yAxis)
        {
            base.InitializeYAxis(yAxis);

            // The cast relies on CreateAxes having produced a NumericYAxis.
            NumericYAxis numericYAxis = (NumericYAxis)yAxis;

            numericYAxis.AbbreviateLargeNumbers = this.YAxisAbbreviateLargeNumbers;
            numericYAxis.FavorLabellingScaleEnd = this.YAxisFavorLabellingScaleEnd;
            yAxis.EnhancedIntervalPreferMoreCategoryLabels = this.YAxisEnhancedIntervalPreferMoreCategoryLabels;
        }
        #endregion 
        #region InitializeXAxis
        /// <summary>
        /// Initializes the X-axis.
        /// </summary>
        /// <param name="xAxis">The X-axis.</param>
        protected override void InitializeXAxis(Axis xAxis)
        {
            base.InitializeXAxis(xAxis);

            xAxis.EnhancedIntervalPreferMoreCategoryLabels = this.XAxisEnhancedIntervalPreferMoreCategoryLabels;

            // The cast relies on CreateAxes having produced a CategoryXAxis. The zoom settings are
            // applied only here and in OnPropertyUpdated.
            CategoryXAxis categoryXAxis = (CategoryXAxis)xAxis;

            categoryXAxis.ZoomMaximumCategoryRange = this.XAxisZoomMaximumCategoryRange;
            categoryXAxis.ZoomToCategoryRange = this.XAxisZoomToCategoryRange;
            categoryXAxis.ZoomToCategoryStart = this.XAxisZoomToCategoryStart;
            categoryXAxis.ZoomMaximumItemSpan = this.XAxisZoomMaximumItemSpan;
            categoryXAxis.ZoomToItemSpan = this.XAxisZoomToItemSpan;
        }
        #endregion 
        #region DomainType

        /// <summary>
        /// Gets the type of the domain.
        /// </summary>
        /// <value>The type of the domain.</value>
        public override Infragistics.Controls.Charts.DomainType DomainType
        {
            get
            {
                return Infragistics.Controls.Charts.DomainType.Category;
            }
        }
        #endregion 
        #region ChartType
        private const string ChartTypePropertyName = "ChartType";
        CategoryChartType _ChartType = CategoryChartType.Auto;

        /// <summary>
        /// Gets or sets the type of the chart that should be created.
        /// </summary>
        /// <value>The type of the chart.</value>
        public CategoryChartType ChartType
        {
            get
            {
                return this._ChartType;
            }

            set
            {
                // Old and new values are read before the backing field changes, so the update
                // carries the real previous type.
                if (value != this._ChartType)
                {
                    var oldValue = this.ChartType;
                    this._ChartType = value;
                    this.OnPropertyUpdated(ChartTypePropertyName, oldValue, this.ChartType);
                }
            }
        }
        #endregion 
        #region MarkerCollisionAvoidance
        private const string MarkerCollisionAvoidancePropertyName = "MarkerCollisionAvoidance";
        CategorySeriesMarkerCollisionAvoidance _MarkerCollisionAvoidance = CategorySeriesMarkerCollisionAvoidance.Omit;

        /// <summary>
        /// Gets or sets the marker collision avoidance.
        /// </summary>
        /// <value>The marker collision avoidance.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultString("omit")]
        public CategorySeriesMarkerCollisionAvoidance MarkerCollisionAvoidance
        {
            get
            {
                return this._MarkerCollisionAvoidance;
            }
            set
            {
                var oldValue = this.MarkerCollisionAvoidance;
                if (value != oldValue)
                {
                    this._MarkerCollisionAvoidance = value;
                    this.OnPropertyUpdated(MarkerCollisionAvoidancePropertyName, oldValue, this.MarkerCollisionAvoidance);
                }
            }
        }
        #endregion
        #region IsSplineShapePartOfRange

        private const string IsSplineShapePartOfRangePropertyName = "IsSplineShapePartOfRange";
        private bool _IsSplineShapePartOfRange = false;

        /// <summary>
        /// Gets or sets a value indicating whether spline shape should be considered for
        /// autorange purposes.
        /// </summary>
        /// <value><c>true</c> if this instance is spline shape part of range, otherwise <c>false</c>.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultBoolean(false)]
        public bool IsSplineShapePartOfRange
        {
            get
            {
                return this._IsSplineShapePartOfRange;
            }
            set
            {
                var oldValue = this.IsSplineShapePartOfRange;
                if(value != oldValue)
                {
                    this._IsSplineShapePartOfRange = value;
                    this.OnPropertyUpdated(IsSplineShapePartOfRangePropertyName, oldValue, this.IsSplineShapePartOfRange);
                }
            }
        }
        #endregion 
        #region IsTransitionInEnabled

        private const string IsTransitionInEnabledPropertyName = "IsTransitionInEnabled";
        private bool _IsTransitionInEnabled = true;

        /// <summary>
        /// Gets or sets whether transition chart effect is enabled or not.
        /// The default value for this property is <c>true</c>.
        /// </summary>
        /// <value><c>true</c> if transition chart effect is enabled, otherwise <c>false</c>.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultBoolean(true)]
        public bool IsTransitionInEnabled
        {
            get
            {
                return this._IsTransitionInEnabled;
            }
            set
            {
                var oldValue = this.IsTransitionInEnabled;
                if (value != oldValue)
                {
                    this._IsTransitionInEnabled = value;
                    this.OnPropertyUpdated(IsTransitionInEnabledPropertyName, oldValue, this.IsTransitionInEnabled);
                }
            }
        }
        #endregion
        #region TransitionInMode

        private const string TransitionInModePropertyName = "TransitionInMode";
        CategoryTransitionInMode _TransitionInMode = CategoryTransitionInMode.Auto;

        /// <summary>
        /// Gets or sets the transition in mode.
        /// </summary>
        /// <value>The transition in mode.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultString("auto")]
        public CategoryTransitionInMode TransitionInMode
        {
            get
            {
                return this._TransitionInMode;
            }
            set
            {
                var oldValue = this.TransitionInMode;
                if (value != oldValue)
                {
                    this._TransitionInMode = value;
                    this.OnPropertyUpdated(TransitionInModePropertyName, oldValue, this.TransitionInMode);
                }
            }
        }
        #endregion 
        #region TransitionInSpeedType

        private const string TransitionInSpeedTypePropertyName = "TransitionInSpeedType";
        private TransitionInSpeedType _TransitionInSpeedType = TransitionInSpeedType.Auto;

        /// <summary>
        /// Gets or sets the speed type of the transition chart effect.
        /// The default value for this property is Auto.
        /// </summary>
        /// <value>The type of the transition in speed.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultString("auto")]
        public TransitionInSpeedType TransitionInSpeedType
        {
            get
            {
                return this._TransitionInSpeedType;
            }
            set
            {
                TransitionInSpeedType oldValue = this.TransitionInSpeedType;
                if (value != oldValue)
                {
                    this._TransitionInSpeedType = value;
                    this.OnPropertyUpdated(TransitionInSpeedTypePropertyName, oldValue, this.TransitionInSpeedType);
                }
            }
        }
        #endregion
        #region XAxisInterval

        private const string XAxisIntervalPropertyName = "XAxisInterval";
        private double _XAxisInterval;

        /// <summary>
        /// Gets or sets the x axis interval.
        /// </summary>
        /// <value>The X axis interval.</value>
        public double XAxisInterval
        {
            get
            {
                return this._XAxisInterval;
            }
            set
            {
                double oldValue = this.XAxisInterval;
                if (value != oldValue)
                {
                    this._XAxisInterval = value;
                    this.OnPropertyUpdated(XAxisIntervalPropertyName, oldValue, this.XAxisInterval);
                }
            }
        }
        #endregion 
        #region XAxisMinorInterval

        private const string XAxisMinorIntervalPropertyName = "XAxisMinorInterval";
        private double _XAxisMinorInterval;

        /// <summary>
        /// Gets or sets the <see cref="CategoryAxisBase.MinorInterval"/> for the X axis.
        /// </summary>
        /// <value>The minor interval.</value>
        public double XAxisMinorInterval
        {
            get
            {
                return this._XAxisMinorInterval;
            }
            set
            {
                double oldValue = this.XAxisMinorInterval;
                if (value != oldValue)
                {
                    this._XAxisMinorInterval = value;
                    this.OnPropertyUpdated(XAxisMinorIntervalPropertyName, oldValue, this.XAxisMinorInterval);
                }
            }
        }
        #endregion 
        #region XAxisGap

        private const string XAxisGapPropertyName = "XAxisGap";
        private double _XAxisGap;

        /// <summary>
        /// Gets or sets the <see cref="CategoryAxisBase.Gap"/> for the X axis.
        /// </summary>
        /// <value>The gap.</value>
        public double XAxisGap
        {
            get
            {
                return this._XAxisGap;
            }
            set
            {
                double oldValue = this.XAxisGap;
                if (value != oldValue)
                {
                    this._XAxisGap = value;
                    this.OnPropertyUpdated(XAxisGapPropertyName, oldValue, this.XAxisGap);
                }
            }
        }
        #endregion 
        #region XAxisMinimumGapSize

        private const string XAxisMinimumGapSizePropertyName = "XAxisMinimumGapSize";
        private double _XAxisMinimumGapSize = 0;

        /// <summary>
        /// Gets or sets the <see cref="CategoryAxisBase.MinimumGapSize"/> for the X axis.
        /// </summary>
        /// <value>The minimum size of the gap.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultNumber(0)]
        [Infragistics.Portable.Runtime.TreatAsDP]
        [Infragistics.Portable.Runtime.WFWidgetCategory("Behavior")]
        public double XAxisMinimumGapSize
        {
            get
            {
                return this._XAxisMinimumGapSize;
            }
            set
            {
                var oldValue = this.XAxisMinimumGapSize;
                if (value != oldValue)
                {
                    this._XAxisMinimumGapSize = value;
                    this.OnPropertyUpdated(XAxisMinimumGapSizePropertyName, oldValue, this.XAxisMinimumGapSize);
                }
            }
        }
        #endregion 
        #region XAxisMaximumGap

        private const string XAxisMaximumGapPropertyName = "XAxisMaximumGap";
        private double _XAxisMaximumGap = 1.0;

        /// <summary>
        /// Gets or sets the <see cref="CategoryAxisBase.MaximumGap"/> for the X axis.
        /// </summary>
        /// <value>The maximum gap.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultNumber(1)]
        [Infragistics.Portable.Runtime.WFWidgetCategory("Behavior")]
        public double XAxisMaximumGap
        {
            get
            {
                return this._XAxisMaximumGap;
            }
            set
            {
                double oldValue = this.XAxisMaximumGap;
                if (value != oldValue)
                {
                    this._XAxisMaximumGap = value;
                    this.OnPropertyUpdated(XAxisMaximumGapPropertyName, oldValue, this.XAxisMaximumGap);
                }
            }
        }
        #endregion
        #region XAxisOverlap

        private const string XAxisOverlapPropertyName = "XAxisOverlap";
        private double _XAxisOverlap;

        /// <summary>
        /// Gets or sets the <see cref="CategoryAxisBase.Overlap"/> for the X axis.
        /// </summary>
        /// <value>The overlap.</value>
        public double XAxisOverlap
        {
            get
            {
                return this._XAxisOverlap;
            }
            set
            {
                double oldValue = this.XAxisOverlap;
                if (value != oldValue)
                {
                    this._XAxisOverlap = value;
                    this.OnPropertyUpdated(XAxisOverlapPropertyName, oldValue, this.XAxisOverlap);
                }
            }
        }
        #endregion 
        #region YAxisInterval

        private const string YAxisIntervalPropertyName = "YAxisInterval";
        /// <summary>
        /// NaN leaves the interval to the axis's automatic calculation.
        /// </summary>
        private double _YAxisInterval = double.NaN;

        /// <summary>
        /// Gets or sets the Y axis interval.
        /// </summary>
        /// <value>The Y axis interval.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultNumber(double.NaN)]
        public double YAxisInterval
        {
            get
            {
                return this._YAxisInterval;
            }
            set
            {
                double oldValue = this.YAxisInterval;
                if (value != oldValue)
                {
                    this._YAxisInterval = value;
                    this.OnPropertyUpdated(YAxisIntervalPropertyName, oldValue, this.YAxisInterval);
                }
            }
        }
        #endregion 
        #region AutoMarginAndAngleUpdateMode

        /// <summary>
        /// The name of the <see cref="AutoMarginAndAngleUpdateMode"/> property to use with <see cref="OnPropertyUpdated"/>
        /// </summary>
        protected const string AutoMarginAndAngleUpdateModePropertyName = "AutoMarginAndAngleUpdateMode";

        private AutoMarginsAndAngleUpdateMode _AutoMarginAndAngleUpdateMode = AutoMarginsAndAngleUpdateMode.SizeChanging;

        /// <summary>
        /// Gets or sets the mode that controls whether X-axis angle and the plot area margin of <see cref="XamDataChart"/> is updated automatically.
        /// The default value for this property is <see cref="AutoMarginsAndAngleUpdateMode"/>.SizeChanging
        /// </summary>
        /// <value>The mode to use when determining whether X-axis automatically updates its angle and the plot area automatically updates its margin.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultString("sizeChanging")]
        [Infragistics.Portable.Runtime.WFWidgetCategory("Behavior")]
        public AutoMarginsAndAngleUpdateMode AutoMarginAndAngleUpdateMode
        {
            get
            {
                return this._AutoMarginAndAngleUpdateMode;
            }
            set
            {
                AutoMarginsAndAngleUpdateMode oldValue = this.AutoMarginAndAngleUpdateMode;
                if (value != oldValue)
                {
                    this._AutoMarginAndAngleUpdateMode = value;
                    this.OnPropertyUpdated(AutoMarginAndAngleUpdateModePropertyName, oldValue, this.AutoMarginAndAngleUpdateMode);
                }
            }
        }
        #endregion 
        #region RecalculateMarginAutoExpansion

        /// <summary>
        /// Recalculates the margin auto expansion.
        /// </summary>
        public void RecalculateMarginAutoExpansion()
        {
            // Without an inner chart there is no margin to recalculate.
            if (this.DataChart != null)
            {
                this.DataChart.RecalculateMarginAutoExpansion();
            }
        }
        #endregion 
        #region ShouldAutoExpandMarginForInitialLabels

        /// <summary>
        /// The name of the <see cref="ShouldAutoExpandMarginForInitialLabels"/> property to use with <see cref="OnPropertyUpdated"/>
        /// </summary>
        protected const string ShouldAutoExpandMarginForInitialLabelsPropertyName = "ShouldAutoExpandMarginForInitialLabels";

        private bool _ShouldAutoExpandMarginForInitialLabels = true;

        /// <summary>
        /// Gets or sets a value indicating whether to set the value to true to automatically increase the bottom margin by the height of the X-axis labels. Setting RecalculateMarginAutoExpansion
        /// at runtime will recalculate the plot area margins to fit the labels.
        /// </summary>
        /// <value>Indicates whether to automatically increase the bottom margin.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultBoolean(true)]
        [Infragistics.Portable.Runtime.WFWidgetCategory("Behavior")]
        public bool ShouldAutoExpandMarginForInitialLabels
        {
            get
            {
                return this._ShouldAutoExpandMarginForInitialLabels;
            }
            set
            {
                var oldValue = this.ShouldAutoExpandMarginForInitialLabels;
                if (value != oldValue)
                {
                    this._ShouldAutoExpandMarginForInitialLabels = value;
                    this.OnPropertyUpdated(ShouldAutoExpandMarginForInitialLabelsPropertyName, oldValue, this.ShouldAutoExpandMarginForInitialLabels);
                }
            }
        }
        #endregion
        #region ShouldConsiderAutoRotationForInitialLabels

        /// <summary>
        /// The name of the <see cref="ShouldConsiderAutoRotationForInitialLabels"/> property to use with <see cref="OnPropertyUpdated"/>
        /// </summary>
        protected const string ShouldConsiderAutoRotationForInitialLabelsPropertyName = "ShouldConsiderAutoRotationForInitialLabels";

        private bool _ShouldConsiderAutoRotationForInitialLabels = true;

        /// <summary>
        /// Gets or sets a value indicating whether to consider the rotation of X-axis labels when auto-expanding chart's bottom margin.
        /// </summary>
        /// <value>Indicates whether to consider the rotation of X-axis labels.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultBoolean(true)]
        [Infragistics.Portable.Runtime.WFWidgetCategory("Behavior")]
        public bool ShouldConsiderAutoRotationForInitialLabels
        {
            get
            {
                return this._ShouldConsiderAutoRotationForInitialLabels;
            }
            set
            {
                var oldValue = this.ShouldConsiderAutoRotationForInitialLabels;
                if (value != oldValue)
                {
                    this._ShouldConsiderAutoRotationForInitialLabels = value;
                    this.OnPropertyUpdated(ShouldConsiderAutoRotationForInitialLabelsPropertyName, oldValue, this.ShouldConsiderAutoRotationForInitialLabels);
                }
            }
        }
        #endregion
        #region AutoExpandMarginExtraPadding

        /// <summary>
        /// The name of the <see cref="AutoExpandMarginExtraPadding"/> property to use with <see cref="OnPropertyUpdated"/>
        /// </summary>
        protected const string AutoExpandMarginExtraPaddingPropertyName = "AutoExpandMarginExtraPadding";

        /// <summary>
        /// Converted to pixel units at construction, while the widget default is declared as 2
        /// device-independent units.
        /// </summary>
        private double _AutoExpandMarginExtraPadding = Infragistics.Portable.DeviceUtils.ToPixelUnits(2);

        /// <summary>
        /// Gets or sets extra padding that should be added when chart's bottom margin is automatically increased.
        /// </summary>
        /// <value>The value for extra padding.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultNumber(2)]
        [Infragistics.Portable.Runtime.TreatAsDP]
        public double AutoExpandMarginExtraPadding
        {
            get
            {
                return this._AutoExpandMarginExtraPadding;
            }
            set
            {
                double oldValue = this.AutoExpandMarginExtraPadding;
                if (value != oldValue)
                {
                    this._AutoExpandMarginExtraPadding = value;
                    this.OnPropertyUpdated(AutoExpandMarginExtraPaddingPropertyName, oldValue, this.AutoExpandMarginExtraPadding);
                }
            }
        }
        #endregion
        #region AutoExpandMarginMaximumValue

        /// <summary>
        /// The name of the <see cref="AutoExpandMarginMaximumValue"/> property to use with <see cref="OnPropertyUpdated"/>
        /// </summary>
        protected const string AutoExpandMarginMaximumValuePropertyName = "AutoExpandMarginMaximumValue";

        /// <summary>
        /// The cap on margin growth is converted from 60 device-independent units the same way.
        /// </summary>
        private double _AutoExpandMarginMaximumValue = Infragistics.Portable.DeviceUtils.ToPixelUnits(60);

        /// <summary>
        /// Gets or sets maximum value that chart's bottom margin can be automatically increased to.
        /// </summary>
        /// <value>The value for the maximum margin increase.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultNumber(60)]
        [Infragistics.Portable.Runtime.TreatAsDP]
        public double AutoExpandMarginMaximumValue
        {
            get
            {
                return this._AutoExpandMarginMaximumValue;
            }
            set
            {
                double oldValue = this.AutoExpandMarginMaximumValue;
                if (value != oldValue)
                {
                    this._AutoExpandMarginMaximumValue = value;
                    this.OnPropertyUpdated(AutoExpandMarginMaximumValuePropertyName, oldValue, this.AutoExpandMarginMaximumValue);
                }
            }
        }
        #endregion
        #region YAxisFavorLabellingScaleEnd

        private const string YAxisFavorLabellingScaleEndPropertyName = "YAxisFavorLabellingScaleEnd";
        private bool _YAxisFavorLabellingScaleEnd = true;

        /// <summary>
        /// Gets or sets the value for Y-axis FavorLabellingScaleEnd.
        /// </summary>
        /// <value>The value for Y-axis FavorLabellingScaleEnd.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultBoolean(true)]
        public bool YAxisFavorLabellingScaleEnd
        {
            get
            {
                return this._YAxisFavorLabellingScaleEnd;
            }
            set
            {
                var oldValue = this.YAxisFavorLabellingScaleEnd;
                if (value != oldValue)
                {
                    this._YAxisFavorLabellingScaleEnd = value;
                    this.OnPropertyUpdated(YAxisFavorLabellingScaleEndPropertyName, oldValue, this.YAxisFavorLabellingScaleEnd);
                }
            }
        }
        #endregion
        #region XAxisEnhancedIntervalPreferMoreCategoryLabels

        private const string XAxisEnhancedIntervalPreferMoreCategoryLabelsPropertyName = "XAxisEnhancedIntervalPreferMoreCategoryLabels";
        private bool _XAxisEnhancedIntervalPreferMoreCategoryLabels = true;

        /// <summary>
        /// Gets or sets the value for X-Axis EnhancedIntervalPreferMoreCategoryLabels.
        /// </summary>
        /// <value>The value for X-Axis EnhancedIntervalPreferMoreCategoryLabels.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultBoolean(true)]
        public bool XAxisEnhancedIntervalPreferMoreCategoryLabels
        {
            get
            {
                return this._XAxisEnhancedIntervalPreferMoreCategoryLabels;
            }
            set
            {
                var oldValue = this.XAxisEnhancedIntervalPreferMoreCategoryLabels;
                if (value != oldValue)
                {
                    this._XAxisEnhancedIntervalPreferMoreCategoryLabels = value;
                    this.OnPropertyUpdated(XAxisEnhancedIntervalPreferMoreCategoryLabelsPropertyName, oldValue, this.XAxisEnhancedIntervalPreferMoreCategoryLabels);
                }
            }
        }
        #endregion
        #region YAxisEnhancedIntervalPreferMoreCategoryLabels

        private const string YAxisEnhancedIntervalPreferMoreCategoryLabelsPropertyName = "YAxisEnhancedIntervalPreferMoreCategoryLabels";
        private bool _YAxisEnhancedIntervalPreferMoreCategoryLabels = false;

        /// <summary>
        /// Gets or sets the value for Y-Axis EnhancedIntervalPreferMoreCategoryLabels.
        /// </summary>
        /// <value>The value for Y-Axis EnhancedIntervalPreferMoreCategoryLabels.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultBoolean(false)]
        public bool YAxisEnhancedIntervalPreferMoreCategoryLabels
        {
            get
            {
                return this._YAxisEnhancedIntervalPreferMoreCategoryLabels;
            }
            set
            {
                var oldValue = this.YAxisEnhancedIntervalPreferMoreCategoryLabels;
                if (value != oldValue)
                {
                    this._YAxisEnhancedIntervalPreferMoreCategoryLabels = value;
                    this.OnPropertyUpdated(YAxisEnhancedIntervalPreferMoreCategoryLabelsPropertyName, oldValue, this.YAxisEnhancedIntervalPreferMoreCategoryLabels);
                }
            }
        }
        #endregion
        #region YAxisAutoRangeBufferMode

        /// <summary>
        /// The name of the <see cref="YAxisAutoRangeBufferMode"/> property to use with <see cref="OnPropertyUpdated"/>
        /// </summary>
        private const string YAxisAutoRangeBufferModePropertyName = "YAxisAutoRangeBufferMode";

        private AxisRangeBufferMode _YAxisAutoRangeBufferMode = AxisRangeBufferMode.Auto;

        /// <summary>
        /// Gets or sets whether there is an additional space added above and below the Y-axis range when AutomaticRangeCalculation is set to true.
        /// </summary>
        /// <value>The type of the Y-axis AutoRangeBuffer. The default value for this property is AxisRangeBufferMode.Auto.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultString("auto")]
        [Infragistics.Portable.Runtime.WFWidgetCategory("Behavior")]
        public AxisRangeBufferMode YAxisAutoRangeBufferMode
        {
            get
            {
                return this._YAxisAutoRangeBufferMode;
            }
            set
            {
                var oldValue = this.YAxisAutoRangeBufferMode;
                if (value != oldValue)
                {
                    this._YAxisAutoRangeBufferMode = value;
                    this.OnPropertyUpdated(YAxisAutoRangeBufferModePropertyName, oldValue, this.YAxisAutoRangeBufferMode);
                }
            }
        }
        #endregion
        #region YAxisIsLogarithmic

        private const string YAxisIsLogarithmicPropertyName = "YAxisIsLogarithmic";
        private bool _YAxisIsLogarithmic = false;

        /// <summary>
        /// Gets or sets a value indicating whether the chart will use logarithmic scaling as opposed to linear scaling for the Y axis
        /// </summary>
        /// <value><c>true</c> if [is logarithmic]; otherwise, <c>false</c>.</value>
        public bool YAxisIsLogarithmic
        {
            get
            {
                return this._YAxisIsLogarithmic;
            }
            set
            {
                var oldValue = this.YAxisIsLogarithmic;
                if (value != oldValue)
                {
                    this._YAxisIsLogarithmic = value;
                    this.OnPropertyUpdated(YAxisIsLogarithmicPropertyName, oldValue, this.YAxisIsLogarithmic);
                }
            }
        }
        #endregion 
        #region YAxisLogarithmBase

        private const string YAxisLogarithmBasePropertyName = "YAxisLogarithmBase";
        /// <summary>
        /// Used only when log scaling is on; an adapter log suggestion forces base 10 until
        /// ResetAxes runs.
        /// </summary>
        private int _YAxisLogarithmBase = 10;

        /// <summary>
        /// Gets or sets the base to use when YAxisIsLogarithmic is enabled and ActualIsLogarithmic is true for the Y axis.
        /// </summary>
        /// <value>The log base.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultNumber(10)]
        public int YAxisLogarithmBase
        {
            get
            {
                return this._YAxisLogarithmBase;
            }
            set
            {
                var oldValue = this.YAxisLogarithmBase;
                if (value != oldValue)
                {
                    this._YAxisLogarithmBase = value;
                    this.OnPropertyUpdated(YAxisLogarithmBasePropertyName, oldValue, this.YAxisLogarithmBase);
                }
            }
        }
        #endregion 
        #region YAxisMinimumValue

        private const string YAxisMinimumValuePropertyName = "YAxisMinimumValue";
        /// <summary>
        /// NaN means no explicit minimum; the axis computes its own.
        /// </summary>
        private double _YAxisMinimumValue = double.NaN;

        /// <summary>
        /// Gets or sets the Y-Axis MinimumValue.
        /// </summary>
        /// <value>The Y-Axis MinimumValue.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultNumber(double.NaN)]
        public double YAxisMinimumValue
        {
            get
            {
                return this._YAxisMinimumValue;
            }
            set
            {
                double oldValue = this.YAxisMinimumValue;
                if (value != oldValue)
                {
                    this._YAxisMinimumValue = value;
                    this.OnPropertyUpdated(YAxisMinimumValuePropertyName, oldValue, this.YAxisMinimumValue);
                }
            }
        }
        #endregion 
        #region YAxisMaximumValue

        private const string YAxisMaximumValuePropertyName = "YAxisMaximumValue";
        /// <summary>
        /// NaN means no explicit maximum; the axis computes its own.
        /// </summary>
        private double _YAxisMaximumValue = double.NaN;

        /// <summary>
        /// Gets or sets the Y-Axis MaximumValue.
        /// </summary>
        /// <value>The Y-Axis MaximumValue.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultNumber(double.NaN)]
        public double YAxisMaximumValue
        {
            get
            {
                return this._YAxisMaximumValue;
            }
            set
            {
                double oldValue = this.YAxisMaximumValue;
                if (value != oldValue)
                {
                    this._YAxisMaximumValue = value;
                    this.OnPropertyUpdated(YAxisMaximumValuePropertyName, oldValue, this.YAxisMaximumValue);
                }
            }
        }
        #endregion 
        #region YAxisMinorInterval

        private const string YAxisMinorIntervalPropertyName = "YAxisMinorInterval";
        private double _YAxisMinorInterval;

        /// <summary>
        /// Gets or sets the <see cref="Axis.MinorInterval"/> for the Y axis.
        /// </summary>
        /// <value>The minor interval.</value>
        public double YAxisMinorInterval
        {
            get
            {
                return this._YAxisMinorInterval;
            }
            set
            {
                double oldValue = this.YAxisMinorInterval;
                if (value != oldValue)
                {
                    this._YAxisMinorInterval = value;
                    this.OnPropertyUpdated(YAxisMinorIntervalPropertyName, oldValue, this.YAxisMinorInterval);
                }
            }
        }
        #endregion 
        #region XAxisActualMinimum

        /// <summary>
        /// Gets the actual Minimum value of the CategoryXAxis.
        /// </summary>
        /// <value>The actual minimum value.</value>
        [Infragistics.Portable.Runtime.WFWidgetDesignTimeHidden]
        public double XAxisActualMinimum
        {
            // This reads the axis directly, so it is valid only after the axes have been created.
            get
            {
                return this.XAxis.ActualMinimum;
            }
        }
        #endregion 
        #region XAxisActualMaximum

        /// <summary>
        /// Gets the actual Maximum value of the CategoryXAxis.
        /// </summary>
        /// <value>The actual maximum value.</value>
        [Infragistics.Portable.Runtime.WFWidgetDesignTimeHidden]
        public double XAxisActualMaximum
        {
            get
            {
                return this.XAxis.ActualMaximum;
            }
        }
        #endregion
        #region GetCurrentXAxisActualMinimum

        /// <summary>
        /// Gets the synchronized x-axis actual minimum.
        /// </summary>
        /// <returns></returns>
        public double GetCurrentXAxisActualMinimum()
        {
            return this.XAxisActualMinimum;
        }

        #endregion
        #region GetCurrentYAxisActualMinimum

        /// <summary>
        /// Gets the synchronized Y-axis actual minimum.
        /// </summary>
        /// <returns></returns>
        public double GetCurrentYAxisActualMinimum()
        {
            return this.YAxisActualMinimum;
        }

        #endregion
        #region GetCurrentXAxisActualMaximum

        /// <summary>
        /// Gets the synchronized x-axis actual maximum.
        /// </summary>
        /// <returns></returns>
        public double GetCurrentXAxisActualMaximum()
        {
            return this.XAxisActualMaximum;
        }

        #endregion
        #region GetCurrentYAxisActualMaximum

        /// <summary>
        /// Gets the synchronized Y-axis actual maximum.
        /// </summary>
        /// <returns></returns>
        public double GetCurrentYAxisActualMaximum()
        {
            return this.YAxisActualMaximum;
        }

        #endregion
        #region YAxisActualMinimum

        /// <summary>
        /// Gets the actual minimum value of the YAxis.
        /// </summary>
        /// <value>The minimum value of the Y axis.</value>
        [Infragistics.Portable.Runtime.WFWidgetDesignTimeHidden]
        public double YAxisActualMinimum
        {
            get
            {
                // This reads the live axis value, which may differ from YAxisMinimumValue once
                // auto-range and buffering apply.
                return this.YAxis.ActualMinimumValue;
            }
        }
        #endregion 
        #region YAxisActualMaximum

        /// <summary>
        /// Gets the actual maximum value of the YAxis.
        /// </summary>
        /// <value>The maximum value of the y axis.</value>
        [Infragistics.Portable.Runtime.WFWidgetDesignTimeHidden]
        public double YAxisActualMaximum
        {
            get
            {
                return this.YAxis.ActualMaximumValue;
            }
        }
        #endregion 
        #region NegativeBrushes

        /// <summary>
        /// The name of the <see cref="NegativeBrushes"/> property to use with <see cref="OnPropertyUpdated"/>
        /// </summary>
        private const string NegativeBrushesPropertyName = "NegativeBrushes";

        private BrushCollection _NegativeBrushes;

        /// <summary>
        /// Gets or sets the collection of Brush objects to use for painting negative color values when the NegativeBrushes is not null.
        /// The default value for this property is <c>null</c>.
        /// </summary>
        /// <value>The negative brushes.</value>
        [Infragistics.Portable.Runtime.XamWrapperCreateDefaultValue]
        #region WFSuppressWidgetMemberAttribute
[Infragistics.Portable.Runtime.WFSuppressWidgetMember]
        #endregion
        public BrushCollection NegativeBrushes
        {
            get
            {
                return this._NegativeBrushes;
            }
            set
            {
                var oldValue = this.NegativeBrushes;
                // Reference equality is used, so replacing the collection with an equal copy still
                // raises an update. Changing items inside the same collection does not.
                if (!object.ReferenceEquals(value, oldValue))
                {
                    this._NegativeBrushes = value;
                    this.OnPropertyUpdated(NegativeBrushesPropertyName, oldValue, this.NegativeBrushes);
                }
            }
        }
        #endregion 
        #region NegativeOutlines

        /// <summary>
        /// The name of the <see cref="NegativeOutlines"/> property to use with <see cref="OnPropertyUpdated"/>
        /// </summary>
        private const string NegativeOutlinesPropertyName = "NegativeOutlines";

        private BrushCollection _NegativeOutlines;

        /// <summary>
        /// Gets or sets the collection of Brush objects to use for painting the
        /// outlines of negative color values when the <see cref="NegativeBrushes"/>
        /// are not null. This is only used for series that support outlines - Column and Bubble.
        /// </summary>
        /// <value>The negative outlines.</value>
        [Infragistics.Portable.Runtime.XamWrapperCreateDefaultValue]
        #region WFSuppressWidgetMemberAttribute
[Infragistics.Portable.Runtime.WFSuppressWidgetMember]
        #endregion
        public BrushCollection NegativeOutlines
        {
            get
            {
                return this._NegativeOutlines;
            }
            set
            {
                var oldValue = this.NegativeOutlines;
                // Uses the same reference check as NegativeBrushes; mutating the existing
                // collection in place does not reapply colours.
                if (!object.ReferenceEquals(value, oldValue))
                {
                    this._NegativeOutlines = value;
                    this.OnPropertyUpdated(NegativeOutlinesPropertyName, oldValue, this.NegativeOutlines);
                }
            }
        }
        #endregion 
        #region YAxisAbbreviateLargeNumbers

        /// <summary>
        /// The name of the <see cref="YAxisAbbreviateLargeNumbers"/> property to use with <see cref="OnPropertyUpdated"/>
        /// </summary>
        private const string YAxisAbbreviateLargeNumbersPropertyName = "YAxisAbbreviateLargeNumbers";

        private bool _YAxisAbbreviateLargeNumbers = true;

        /// <summary>
        /// Gets or sets the flag describing whether the chart Y-Axis will abbreviate large numbers or not.
        /// </summary>
        /// <value>The value for Y-Axis AbbreviateLargeNumbers.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultBoolean(true)]
        public bool YAxisAbbreviateLargeNumbers
        {
            get
            {
                return this._YAxisAbbreviateLargeNumbers;
            }
            set
            {
                var oldValue = this.YAxisAbbreviateLargeNumbers;
                if (value != oldValue)
                {
                    this._YAxisAbbreviateLargeNumbers = value;
                    this.OnPropertyUpdated(YAxisAbbreviateLargeNumbersPropertyName, oldValue, this.YAxisAbbreviateLargeNumbers);
                }
            }
        }
        #endregion
        #region XAxisZoomMaximumCategoryRange

        /// <summary>
        /// The name of the <see cref="XAxisZoomMaximumCategoryRange"/> property to use with <see cref="OnPropertyUpdated"/>
        /// </summary>
        private const string XAxisZoomMaximumCategoryRangePropertyName = "XAxisZoomMaximumCategoryRange";

        /// <summary>
        /// At most 3 categories are in view when zoomed fully in by default.
        /// </summary>
        private double _XAxisZoomMaximumCategoryRange = 3d;

        /// <summary>
        /// Gets or sets the value that defines the X axis maximum category count to be displayed.
        /// </summary>
        /// <value>The maximum number of categories to be in view simmultaneously.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultNumber(3)]
        [Infragistics.Portable.Runtime.WFWidgetCategory("Behavior")]
        public double XAxisZoomMaximumCategoryRange
        {
            get
            {
                return this._XAxisZoomMaximumCategoryRange;
            }
            set
            {
                var oldValue = this.XAxisZoomMaximumCategoryRange;
                if (value != oldValue)
                {
                    this._XAxisZoomMaximumCategoryRange = value;
                    this.OnPropertyUpdated(XAxisZoomMaximumCategoryRangePropertyName, oldValue, this.XAxisZoomMaximumCategoryRange);
                }
            }
        }
        #endregion 
        #region XAxisZoomMaximumItemSpan

        /// <summary>
        /// The name of the <see cref="XAxisZoomMaximumItemSpan"/> property to use with <see cref="OnPropertyUpdated"/>
        /// </summary>
        private const string XAxisZoomMaximumItemSpanPropertyName = "XAxisZoomMaximumItemSpan";

        /// <summary>
        /// NaN leaves the item-span limit unset so the category range limit applies.
        /// </summary>
        private double _XAxisZoomMaximumItemSpan = double.NaN;

        /// <summary>
        /// Gets or sets the size of the category display window as specified by the ZoomMaximumCategoryRange.
        /// </summary>
        /// <value>The zoom maximum item span.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultNumber(double.NaN)]
        [Infragistics.Portable.Runtime.WFWidgetCategory("Behavior")]
        [Infragistics.Portable.Runtime.TreatAsDP]
        public double XAxisZoomMaximumItemSpan
        {
            get
            {
                return this._XAxisZoomMaximumItemSpan;
            }
            set
            {
                var oldValue = this.XAxisZoomMaximumItemSpan;
                if (value != oldValue)
                {
                    this._XAxisZoomMaximumItemSpan = value;
                    this.OnPropertyUpdated(XAxisZoomMaximumItemSpanPropertyName, oldValue, this.XAxisZoomMaximumItemSpan);
                }
            }
        }
        #endregion
        #region XAxisZoomToCategoryRange

        /// <summary>
        /// The name of the <see cref="XAxisZoomToCategoryRange"/> property to use with <see cref="OnPropertyUpdated"/>
        /// </summary>
        private const string XAxisZoomToCategoryRangePropertyName = "XAxisZoomToCategoryRange";

        /// <summary>
        /// NaN means no initial zoom to a category range.
        /// </summary>
        private double _XAxisZoomToCategoryRange = double.NaN;

        /// <summary>
        /// Gets or sets the value for X Axis ZoomToCategoryRange.
        /// </summary>
        /// <value>The value for X Axis ZoomToCategoryRange.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultNumber(double.NaN)]
        [Infragistics.Portable.Runtime.WFWidgetCategory("Behavior")]
        public double XAxisZoomToCategoryRange
        {
            get
            {
                return this._XAxisZoomToCategoryRange;
            }
            set
            {
                var oldValue = this.XAxisZoomToCategoryRange;
                if (value != oldValue)
                {
                    this._XAxisZoomToCategoryRange = value;
                    this.OnPropertyUpdated(XAxisZoomToCategoryRangePropertyName, oldValue, this.XAxisZoomToCategoryRange);
                }
            }
        }
        #endregion 
        #region XAxisZoomToCategoryStart

        /// <summary>
        /// The name of the <see cref="XAxisZoomToCategoryStart"/> property to use with <see cref="OnPropertyUpdated"/>
        /// </summary>
        private const string XAxisZoomToCategoryStartPropertyName = "XAxisZoomToCategoryStart";

        private double _XAxisZoomToCategoryStart = double.NaN;

        /// <summary>
        /// Gets or sets the value for X Axis ZoomToCategoryStart.
        /// </summary>
        /// <value>The value for X Axis ZoomToCategoryStart.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultNumber(double.NaN)]
        [Infragistics.Portable.Runtime.WFWidgetCategory("Behavior")]
        public double XAxisZoomToCategoryStart
        {
            get
            {
                return this._XAxisZoomToCategoryStart;
            }
            set
            {
                var oldValue = this.XAxisZoomToCategoryStart;
                if (value != oldValue)
                {
                    this._XAxisZoomToCategoryStart = value;
                    this.OnPropertyUpdated(XAxisZoomToCategoryStartPropertyName, oldValue, this.XAxisZoomToCategoryStart);
                }
            }
        }
        #endregion 
        #region XAxisZoomToItemSpan

        /// <summary>
        /// The name of the <see cref="XAxisZoomToItemSpan"/> property to use with <see cref="OnPropertyUpdated"/>
        /// </summary>
        private const string XAxisZoomToItemSpanPropertyName = "XAxisZoomToItemSpan";

        private double _XAxisZoomToItemSpan = double.NaN;

        /// <summary>
        /// Gets or sets a value that defines the horizontal (x) size of the zoom window as well as its position(x coordinate) of the upper left corner of the rectangle.
        /// The default value for this property is <see cref="Double.NaN"/>.
        /// </summary>
        /// <value>The item span.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultNumber(double.NaN)]
        [Infragistics.Portable.Runtime.WFWidgetCategory("Behavior")]
        [Infragistics.Portable.Runtime.TreatAsDP]
        public double XAxisZoomToItemSpan
        {
            get
            {
                return this._XAxisZoomToItemSpan;
            }
            set
            {
                var oldValue = this.XAxisZoomToItemSpan;
                if (value != oldValue)
                {
                    this._XAxisZoomToItemSpan = value;
                    this.OnPropertyUpdated(XAxisZoomToItemSpanPropertyName, oldValue, this.XAxisZoomToItemSpan);
                }
            }
        }
        #endregion 
        #region IsCategoryHighlightingEnabled

        /// <summary>
        /// The name of the <see cref="IsCategoryHighlightingEnabled"/> property to use with <see cref="OnPropertyUpdated"/>
        /// </summary>
        protected const string IsCategoryHighlightingEnabledPropertyName = "IsCategoryHighlightingEnabled";

        private bool _IsCategoryHighlightingEnabled = false;

        /// <summary>
        /// Gets or sets a value that indicates whether category will be highlighted when user hovers over it.
        /// The default value for this property is <c>false</c>.
        /// </summary>
        /// <value>The value for Is Category Highlighting Enabled.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultBoolean(false)]
        public Boolean IsCategoryHighlightingEnabled
        {
            get
            {
                return this._IsCategoryHighlightingEnabled;
            }
            set
            {
                var oldValue = this.IsCategoryHighlightingEnabled;
                if (value != oldValue)
                {
                    this._IsCategoryHighlightingEnabled = value;
                    this.OnPropertyUpdated(IsCategoryHighlightingEnabledPropertyName, oldValue, this.IsCategoryHighlightingEnabled);
                }
            }
        }
        #endregion 
        #region IsItemHighlightingEnabled

        /// <summary>
        /// The name of the <see cref="IsItemHighlightingEnabled"/> property to use with <see cref="OnPropertyUpdated"/>
        /// </summary>
        protected const string IsItemHighlightingEnabledPropertyName = "IsItemHighlightingEnabled";

        private bool _IsItemHighlightingEnabled = false;

        /// <summary>
        /// Gets or sets a value that indicates whether data point will be highlighted when user hovers over it.
        /// The default value for this property is <c>false</c>.
        /// </summary>
        /// <value>The value for Is Item Hightlighting Enabled.</value>
        [Infragistics.Portable.Runtime.WidgetDefaultBoolean(false)]
        public Boolean IsItemHighlightingEnabled
        {
            get
            {
                return this._IsItemHighlightingEnabled;
            }
            set
            {
                var oldValue = this.IsItemHighlightingEnabled;
                if (value != oldValue)
                {
                    this._IsItemHighlightingEnabled = value;
                    this.OnPropertyUpdated(IsItemHighlightingEnabledPropertyName, oldValue, this.IsItemHighlightingEnabled);
                }
            }
        }
        #endregion
        #region XAxis
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        [Infragistics.Portable.Runtime.TSSuppressSynthesizedInitializerAttribute]
        private CategoryXAxis XAxis
        {
            get;
            set;
        }
        #endregion
        #region YAxis
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        [Infragistics.Portable.Runtime.TSSuppressSynthesizedInitializerAttribute]
        private NumericYAxis YAxis
        {
            get;
            set;
        }
        #endregion
        #region SeriesFromChartType
        /// <summary>
        /// Maps the public chart type to a concrete series. Auto defers to the adapter's suggested
        /// type, and any unlisted chart type falls back to a column series. This switch must stay
        /// in step with GetSeriesType below, or the resolved type reported to the base class will
        /// differ from the series actually built.
        /// </summary>
        private HorizontalAnchoredCategorySeries SeriesFromChartType(CategoryChartType chartType, DataSeriesType suggestedType)
        {
            switch (chartType)
            {
                case CategoryChartType.Column:
                    return new ColumnSeries();
                case CategoryChartType.Point:
                    return new PointSeries();
                case CategoryChartType.Line:
                    return new LineSeries();

                case CategoryChartType.Area:
                    return new AreaSeries();

                case CategoryChartType.Spline:
                    return new SplineSeries();
                case CategoryChartType.SplineArea:
                    return new SplineAreaSeries();
                case CategoryChartType.StepLine:
                    return new StepLineSeries();
                case CategoryChartType.StepArea:

                    return new StepAreaSeries();
                case CategoryChartType.Waterfall:
                    return new WaterfallSeries();
                // Auto is the only case that reads the suggested type; every explicit chart type
                // ignores it.
                case CategoryChartType.Auto:
                    return GetSeriesFromSuggestedSeriesType(suggestedType);
                default:
                    return new ColumnSeries();
            }
        }
        #endregion
        #region GetSeriesFromSuggestedSeriesType
        /// <summary>
        /// The data adapter calls a column series Bar; this chart draws it vertically as
        /// ColumnSeries. Suggestions outside the supported list also become columns, so this method
        /// never returns null.
        /// </summary>
        private HorizontalAnchoredCategorySeries GetSeriesFromSuggestedSeriesType(DataSeriesType suggestedType)
        {
            switch (suggestedType)
            {
                case DataSeriesType.Area:
                    return new AreaSeries();
                case DataSeriesType.Bar:
                    return new ColumnSeries();
                case DataSeriesType.Line:
                    return new LineSeries();

                case DataSeriesType.SimplePoint:
                    return new PointSeries();
                case DataSeriesType.Spline:
                    return new SplineSeries();

                case DataSeriesType.SplineArea:
                    return new SplineAreaSeries();

                case DataSeriesType.StepArea:
                    return new StepAreaSeries();
                case DataSeriesType.StepLine:
                    return new StepLineSeries();
                case DataSeriesType.Waterfall:
                    return new WaterfallSeries();

                default:
                    return new ColumnSeries();
            }
        }
        #endregion 
        #region GetSeriesType
        /// <summary>
        /// Reports the series type the base class should treat as resolved. The Column case is
        /// absent on purpose and reaches the default, which returns Bar. That matches
        /// SeriesFromChartType, where Bar suggestions become ColumnSeries.
        /// </summary>
        protected override Infragistics.Win.DataVisualization.DataAdapters.DataSeriesType GetSeriesType(Infragistics.Win.DataVisualization.DataAdapters.DataSeries ds)
        {
            switch (this.ChartType)
            {
                case CategoryChartType.Area:
                    return DataSeriesType.Area;
                case CategoryChartType.Line:
                    return DataSeriesType.Line;
                case CategoryChartType.Point:
                    return DataSeriesType.SimplePoint;
                case CategoryChartType.Spline:
                    return DataSeriesType.Spline;
                case CategoryChartType.SplineArea:
                    return DataSeriesType.SplineArea;
                case CategoryChartType.StepArea:
                    return DataSeriesType.StepArea;
                case CategoryChartType.StepLine:
                    return DataSeriesType.StepLine;
                case CategoryChartType.Waterfall:
                    return DataSeriesType.Waterfall;
                case CategoryChartType.Auto:
                    return ds.SuggestedSeries;
                default:
                    return DataSeriesType.Bar;
            }
        }
        #endregion
        #region CreateSeries
        protected override Series CreateSeries(DataSeries ds, DataSeriesType resolvedSeries)
        {
            // The series is built from ChartType and the suggestion, not from resolvedSeries. Both
            // come from the same mapping, but only SeriesFromChartType decides the concrete class.
            var series = this.SeriesFromChartType(this.ChartType,ds.SuggestedSeries);
            // FindMatchingHint is dereferenced directly, so every data series reaching here must
            // carry a PrimaryValues hint. The SupportedDataRules are the rules expected to produce
            // series that satisfy this.
            series.ValueMemberPath = ds.FindMatchingHint(Infragistics.Win.DataVisualization.DataAdapters.DataSeriesIntent.PrimaryValues).Path;
            // Every generated series shares the single category X axis and numeric Y axis owned by
            // this chart.
            series.XAxis = this.XAxis;
            series.YAxis = this.YAxis;

            return series;
        }
        #endregion
        #region RepopulateAxisBasedOn
        /// <summary>
        /// A logarithmic suggestion from the adapter forces the Y axis into base-10 log mode. This
        /// overrides YAxisIsLogarithmic and YAxisLogarithmBase until ResetAxes restores the user
        /// values.
        /// </summary>
        protected override void RepopulateAxisBasedOn(DataSeries ds)
        {
            if (ds.SuggestedSecondaryAxis == DataSeriesAxisType.Logarithmic)
            {
                this.YAxis.IsLogarithmic = true;
                this.YAxis.LogarithmBase = 10;
            }
        }
        #endregion 
        #region ResetAxes
        /// <summary>
        /// Restores the user's log settings on the Y axis. This undoes any base-10 override that
        /// RepopulateAxisBasedOn applied from an adapter suggestion.
        /// </summary>
        protected override void ResetAxes()
        {
            this.YAxis.IsLogarithmic = this.YAxisIsLogarithmic;
            this.YAxis.LogarithmBase = this.YAxisLogarithmBase;
        }
        #endregion 
        #region SupportedDataSeries
        /// <summary>
        /// Gets the supported series types of the XamDataChart
        /// </summary>
        protected override List<DataSeriesType> SupportedDataSeries
        {
            get
            {
                return new List<DataSeriesType>()
                {
                    DataSeriesType.Area,
                    DataSeriesType.Bar,
                    DataSeriesType.Line,
                    DataSeriesType.SimplePoint,
                    DataSeriesType.Spline,
                    DataSeriesType.SplineArea,
                    DataSeriesType.StepArea,
                    DataSeriesType.StepLine,
                    DataSeriesType.Waterfall
                };
            }
        }
        #endregion 
        #region SupportedDataRules
        /// <summary>
        /// Gets the supported data rules of the XamDataChart
        /// </summary>
        protected override List<IDataSeriesAdapterRule> SupportedDataRules
        {
            get
            {
                return new List<IDataSeriesAdapterRule>()
                {
                    new SimpleCategorySeriesRule(),
                    new SubCollectionsRule()
                };
            }
        }
        #endregion
        #region ApplyMarkers
        protected override void ApplyMarkers(Series series, int index)
        {
            var categoryAxisSeries = series as HorizontalAnchoredCategorySeries;
            if (categoryAxisSeries == null)
                return;
            categoryAxisSeries.MarkerCollisionAvoidance = this.MarkerCollisionAvoidance;

            // Marker type is re-resolved per series index, and collision avoidance is reapplied
            // along with it.
            categoryAxisSeries.MarkerType = this.ResolveMarkerType(series, index);
        }
        #endregion 
        #region ForEachCategorySeries
        /// <summary>
        /// Adapts a one-argument action to the indexed overload, which skips entries that are not
        /// category series and does nothing when there is no inner chart.
        /// </summary>
        private void ForEachCategorySeries(Action<HorizontalAnchoredCategorySeries> action)
        {
            this.ForEachCategorySeries((series, index) =>
            {
                action(series);
            });
        }

        private void ForEachCategorySeries(Action<HorizontalAnchoredCategorySeries, int> action)
        {
            if (this.DataChart == null)
                return;

            // The index passed on is the position in DataChart.Series, which includes any
            // non-category entries.
            for (int index = 0; index < this.DataChart.Series.Count; index++)
            {
                var categoryAxisSeries = this.DataChart.Series[index] as HorizontalAnchoredCategorySeries;
                if (categoryAxisSeries != null)
                {
                    action(categoryAxisSeries, index);
                }
            }
        }
        #endregion
        #region GetXAxis
        protected override Axis GetXAxis()
        {
            return this.XAxis;
        }
        #endregion
        #region GetYAxis
        protected override Axis GetYAxis()
        {
            return this.YAxis;
        }
        #endregion 
        #region CreateCategoryHighlightLayer
        private Series CreateCategoryHighlightLayer()
        {
            return new CategoryHighlightLayer();
        }
        #endregion
        #region CreateCategoryItemHighlightLayer
        private Series CreateCategoryItemHighlightLayer()
        {
            return new CategoryItemHighlightLayer();
        }
        #endregion
        #region GetAnnotationLayers
        /// <summary>
        /// Gets the additional layers that are created which need to be included in the general annotation layers.
        /// </summary>
        /// <param name="namePrefix">The name prefix.</param>
        protected override List<Series> GetAnnotationLayers(string namePrefix, bool includeSecondaryLayers)
        {
            // Highlight layers are appended only when the base returns a list. If the base returns
            // null, this returns null and no highlight layer is added even when highlighting is
            // enabled.
            List<Series> list = base.GetAnnotationLayers(namePrefix, includeSecondaryLayers);
            if (list != null)
            {
                // my series
                List<Series> list2 = new List<Series>();
                // These read the backing fields, which hold the same values as the properties.
                if (this._IsCategoryHighlightingEnabled)
                {
                    list2.Add(this.CreateCategoryHighlightLayer());
                }
                if (this._IsItemHighlightingEnabled)
                {
                    list2.Add(CreateCategoryItemHighlightLayer());
                }
                // then set their names.
                for (int i = 0; i < list2.Count; i++)
                {
                    Series series = list2[i];
                    // Each name is the prefix plus the layer's type name, so each kind of layer
                    // appears at most once per prefix. For example, a prefix of "anno" gives
                    // "annoCategoryHighlightLayer".
                    series.Name = namePrefix + series.GetType().Name;
                    list.Add(series);
                }
            }
            return list;
        }
        #endregion
        #region ResolveComputedPlotAreaMarginMode
        /// <summary>
        /// Auto is resolved to Series for this chart, so the plot area margin is computed from the
        /// series. Any explicit mode is passed through unchanged.
        /// </summary>
        protected override ComputedPlotAreaMarginMode ResolveComputedPlotAreaMarginMode()
        {
            if (this.ComputedPlotAreaMarginMode == ComputedPlotAreaMarginMode.Auto)
            {
                return Infragistics.Controls.Charts.ComputedPlotAreaMarginMode.Series;
            }
            return this.ComputedPlotAreaMarginMode;
        }
        #endregion 
        #region SetCalloutMemberPaths
        /// <summary>
        /// The callout member paths fall back to the data series' own paths only for the user paths
        /// left null or empty. The Y, label and content paths all take the PrimaryValues path, so a
        /// default callout shows the value itself.
        /// </summary>
        protected override void SetCalloutMemberPaths(Series callout, Series targetSeries, DataSeries dataSeries)
        {
            base.SetCalloutMemberPaths(callout, targetSeries, dataSeries);

            // This is skipped when the adapter has no data series, leaving only what the base set.
            if (this.DataAdapter.DataSeries.Count > 0)
            {
                if (string.IsNullOrEmpty(this.CalloutsXMemberPath))
                    this.AnnotationLayerProxy.SetXMemberPath(callout, dataSeries.GetMemberPathFor(Infragistics.Win.DataVisualization.DataAdapters.DataSeriesIntent.XAxisValue));
                if (string.IsNullOrEmpty(this.CalloutsYMemberPath))
                    this.AnnotationLayerProxy.SetYMemberPath(callout, dataSeries.GetMemberPathFor(Infragistics.Win.DataVisualization.DataAdapters.DataSeriesIntent.PrimaryValues));
                if (string.IsNullOrEmpty(this.CalloutsLabelMemberPath))
                    this.AnnotationLayerProxy.SetLabelMemberPath(callout, dataSeries.GetMemberPathFor(Infragistics.Win.DataVisualization.DataAdapters.DataSeriesIntent.PrimaryValues));
                if (string.IsNullOrEmpty(this.CalloutsContentMemberPath))
                    this.AnnotationLayerProxy.SetContentMemberPath(callout, dataSeries.GetMemberPathFor(Infragistics.Win.DataVisualization.DataAdapters.DataSeriesIntent.PrimaryValues));
            }
        }
        #endregion
        /// <summary>
        /// Callouts get their own lanes unless the X axis is in Mode0. This is false before the
        /// axes exist.
        /// </summary>
        protected override bool ShouldUseDedicatedLanesForCallouts
        {
            get
            {
                // The null check covers calls made before the axes are created.
                return this.XAxis != null && this.XAxis.CategoryMode != CategoryMode.Mode0;
            }
        }
        /// <summary>
        /// After the base rebuilds the series, the X axis label and items source are refreshed. An
        /// explicit XAxisLabel wins over the label derived from the data series.
        /// </summary>
        protected override void RepopulateSeriesFromDataAdapter()
        {
            base.RepopulateSeriesFromDataAdapter();

            this.XAxis.Label = this.XAxisLabel == null ? GetXAxisLabel(this.XAxis, this.DataAdapter.DataSeries) : this.XAxisLabel;
            // The category axis takes its categories from the first series' items source. With no
            // chart or no series it is cleared to null, so stale categories do not remain after
            // the data is emptied.
            this.XAxis.ItemsSource = (this.DataChart != null && this.DataChart.Series.Count > 0) ? this.DataChart.Series[0].ItemsSource : null;

            // The margin is recalculated only when auto-expansion is on. This keeps the bottom
            // margin fitted to the labels of the new data.
            if (this.ShouldAutoExpandMarginForInitialLabels)
            {
                this.OnDataChart((c) =>
                {
                    c.RecalculateMarginAutoExpansion();
                });
            }

        }
        protected override MarkerType ResolveDefaultMarkerType(Series series)
        {
            // Markers are hidden only when all three hold: the base resolution is Automatic, the
            // series prefers a markerless display, and the chart is in auto-callout mode. An
            // explicitly chosen marker type is never overridden here, because the base result must
            // be Automatic for this branch to apply.
            if (series != null && base.ResolveDefaultMarkerType(series) == MarkerType.Automatic && series.IsMarkerlessDisplayPreferred &&
                this.IsAutoCalloutMode)
            {
                // if we are in "auto-callout" mode and the series would prefer to have no markers - 
                // they are not used for callout placement - then we should not have any markers.
                return MarkerType.Hidden;
            }
            return base.ResolveDefaultMarkerType(series);
        }

        /// <summary>
        /// Re-raises the axis actual-range changes under this chart's property names, so bindings
        /// to XAxisActualMinimum and XAxisActualMaximum update.
        /// </summary>
        private void HandleXAxisPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "ActualMinimum":
                    RaisePropertyChanged("XAxisActualMinimum");
                    break;
                case "ActualMaximum":
                    RaisePropertyChanged("XAxisActualMaximum");
                    break;
            }
        }

        /// <summary>
        /// The Y axis reports ActualMinimumValue and ActualMaximumValue; they are surfaced here as
        /// YAxisActualMinimum and YAxisActualMaximum.
        /// </summary>
        private void HandleYAxisPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "ActualMinimumValue":
                    RaisePropertyChanged("YAxisActualMinimum");
                    break;
                case "ActualMaximumValue":
                    RaisePropertyChanged("YAxisActualMaximum");
                    break;
            }
        }

        /// <summary>
        /// The toolbar provider is registered in the constructor, so it is always reported as
        /// loaded.
        /// </summary>
        internal override bool IsToolbarProviderLoaded
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The mock data is generated once and cached for the lifetime of the chart.
        /// </summary>
        protected override IEnumerable ResolveMockData()
        {
            if (this._mockData == null)
                this._mockData = CategoryChartMockDataGenerator.Generate();
            return this._mockData;
        }

        IEnumerable _mockData;

        /// <summary>
        /// Decides whether the vertical crosshair line is shown. Both and Vertical always show it.
        /// Auto shows it for every chart type except Column and Waterfall. When ChartType is Auto,
        /// the first data series' suggested type decides, where Bar maps to a column series. Any
        /// other display mode returns false.
        /// </summary>
        protected override bool IsCrosshairVerticalLineVisible()
        {
            if (this.CrosshairsDisplayMode == CrosshairsDisplayMode.Both || this.CrosshairsDisplayMode == CrosshairsDisplayMode.Vertical)
            {
                return true;
            }
            else if (this.CrosshairsDisplayMode == Infragistics.Controls.Charts.CrosshairsDisplayMode.Auto)
            {
                //for Column and Waterfall we want crosshair to be horizontal line only
                //for all other mode, we want crosshair to show up at right  and left bottom corner. 
                if (this.ChartType == CategoryChartType.Column || this.ChartType == CategoryChartType.Waterfall)
                {
                    return false;
                }
                else if (this.ChartType == CategoryChartType.Auto && this.DataAdapter != null && this.DataAdapter.DataSeries != null && this.DataAdapter.DataSeries.Count > 0)
                {
                    DataSeriesType type = this.DataAdapter.DataSeries[0].SuggestedSeries;
                    if (type == DataSeriesType.Bar || type == DataSeriesType.Waterfall)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        #region OnPropertyUpdated
        /// <summary>
        /// Called when a property value has been updated; pushes the new value to the series, axes or inner chart.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        protected override void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
        {
            // The base runs first, and then the new value is pushed to the series, axes or inner
            // chart that mirror it. Properties with no case here are only stored until the next
            // initialization reads them.
            base.OnPropertyUpdated(propertyName, oldValue, newValue);

            switch (propertyName)
            {
                // Changing the chart type rebuilds every series, because the concrete series class
                // depends on it.
                case ChartTypePropertyName:
                    this.RepopulateSeriesFromDataAdapter();
                    break;
                case MarkerCollisionAvoidancePropertyName:
                    this.ForEachCategorySeries((series) =>
                    {
                        series.MarkerCollisionAvoidance = this.MarkerCollisionAvoidance;
                    });
                    break;
                case IsTransitionInEnabledPropertyName:
                    this.ForEachCategorySeries((series) =>
                    {
                        series.IsTransitionInEnabled = this.IsTransitionInEnabled;
                    });
                    break;
                // Only spline series take this setting; other category series ignore it.
                case IsSplineShapePartOfRangePropertyName:
                    this.ForEachCategorySeries((series) =>
                    {
                        if (series.IsSpline)
                            series.SetSplinePartOfRange(this.IsSplineShapePartOfRange);
                    });
                    break;
                case TransitionInModePropertyName:
                    this.ForEachCategorySeries((series) =>
                    {
                        series.TransitionInMode = this.TransitionInMode;
                    });
                    break;
                case TransitionInSpeedTypePropertyName:
                    this.ForEachCategorySeries((series) =>
                    {
                        series.TransitionInSpeedType = this.TransitionInSpeedType;
                    });
                    break;
                // The X and Y axis cases write straight to the axis objects. This relies on
                // CreateAxes having run, which the constructor triggers through
                // EnsureAxesInitialized.
                case XAxisIntervalPropertyName:
                    this.XAxis.Interval = this.XAxisInterval;
                    break;
                case XAxisMinorIntervalPropertyName:
                    this.XAxis.MinorInterval = this.XAxisMinorInterval;
                    break;
                case XAxisGapPropertyName:
                    this.XAxis.Gap = this.XAxisGap;
                    break;
                case XAxisOverlapPropertyName:
                    this.XAxis.Overlap = this.XAxisOverlap;
                    break;
                case XAxisMinimumGapSizePropertyName:
                    this.XAxis.MinimumGapSize = this.XAxisMinimumGapSize;
                    break;
                case XAxisMaximumGapPropertyName:
                    this.XAxis.MaximumGap = this.XAxisMaximumGap;
                    break;
                case XAxisZoomMaximumCategoryRangePropertyName:
                    this.XAxis.ZoomMaximumCategoryRange = this.XAxisZoomMaximumCategoryRange;
                    break;
                case XAxisZoomMaximumItemSpanPropertyName:
                    this.XAxis.ZoomMaximumItemSpan = this.XAxisZoomMaximumItemSpan;
                    break;
                case XAxisZoomToCategoryRangePropertyName:
                    this.XAxis.ZoomToCategoryRange = this.XAxisZoomToCategoryRange;
                    break;
                case XAxisZoomToCategoryStartPropertyName:
                    this.XAxis.ZoomToCategoryStart = this.XAxisZoomToCategoryStart;
                    break;
                case XAxisZoomToItemSpanPropertyName:
                    this.XAxis.ZoomToItemSpan = this.XAxisZoomToItemSpan;
                    break;
                case YAxisIntervalPropertyName:
                    this.YAxis.Interval = this.YAxisInterval;
                    break;
                case YAxisFavorLabellingScaleEndPropertyName:
                    this.YAxis.FavorLabellingScaleEnd = this.YAxisFavorLabellingScaleEnd;
                    break;
                case YAxisAutoRangeBufferModePropertyName:
                    this.YAxis.AutoRangeBufferMode = this.YAxisAutoRangeBufferMode;
                    break;
                case YAxisIsLogarithmicPropertyName:
                    this.YAxis.IsLogarithmic = this.YAxisIsLogarithmic;
                    break;
                case YAxisLogarithmBasePropertyName:
                    this.YAxis.LogarithmBase = this.YAxisLogarithmBase;
                    break;
                case YAxisMinimumValuePropertyName:
                    this.YAxis.MinimumValue = this.YAxisMinimumValue;
                    break;
                case YAxisMaximumValuePropertyName:
                    this.YAxis.MaximumValue = this.YAxisMaximumValue;
                    break;
                case YAxisMinorIntervalPropertyName:
                    this.YAxis.MinorInterval = this.YAxisMinorInterval;
                    break;
                // Brushes and outlines share one handler because SetNegativeColors takes both
                // together. The index used is the position in DataChart.Series, not a count of
                // category series only, so non-category entries still advance the palette.
                case NegativeBrushesPropertyName:
                case NegativeOutlinesPropertyName:
                    this.ForEachCategorySeries((series, index) =>
                    {
                        if (series.IsNegativeColorSupported)
                            series.SetNegativeColors(Infragistics.Portable.ArrayUtil.GetModulus(this.NegativeBrushes, index), Infragistics.Portable.ArrayUtil.GetModulus(this.NegativeOutlines, index));
                    });
                    break;
                case YAxisAbbreviateLargeNumbersPropertyName:
                    // The cast relies on the Y axis being numeric, as CreateAxes guarantees.
                    this.OnYAxis((axis) =>
                    {
                        ((NumericYAxis)axis).AbbreviateLargeNumbers = this.YAxisAbbreviateLargeNumbers;
                    });
                    break;
                // The highlight layers are created during repopulation through
                // GetAnnotationLayers, so toggling either flag needs a full rebuild rather than a
                // property push.
                case IsCategoryHighlightingEnabledPropertyName:
                case IsItemHighlightingEnabledPropertyName:
                    this.RepopulateSeriesFromDataAdapter();
                    break;
                case AutoMarginAndAngleUpdateModePropertyName:
                    // These margin settings go only to the inner chart; nothing happens when it is
                    // absent.
                    this.OnDataChart((chart) =>
                    {
                        chart.AutoMarginAndAngleUpdateMode = this.AutoMarginAndAngleUpdateMode;
                    });
                    break;
                case ShouldAutoExpandMarginForInitialLabelsPropertyName:
                    this.OnDataChart((chart) =>
                    {
                        chart.ShouldAutoExpandMarginForInitialLabels = this.ShouldAutoExpandMarginForInitialLabels;
                    });
                    break;
                case ShouldConsiderAutoRotationForInitialLabelsPropertyName:
                    this.OnDataChart((chart) =>
                    {
                        chart.ShouldConsiderAutoRotationForInitialLabels = this.ShouldConsiderAutoRotationForInitialLabels;
                    });
                    break;
                case AutoExpandMarginExtraPaddingPropertyName:
                    this.OnDataChart((chart) =>
                    {
                        chart.AutoExpandMarginExtraPadding = this.AutoExpandMarginExtraPadding;
                    });
                    break;
                case AutoExpandMarginMaximumValuePropertyName:
                    this.OnDataChart((chart) =>
                    {
                        chart.AutoExpandMarginMaximumValue = this.AutoExpandMarginMaximumValue;
                    });
                    break;
                case XAxisEnhancedIntervalPreferMoreCategoryLabelsPropertyName:
                    this.OnXAxis((axis) =>
                    {
                        axis.EnhancedIntervalPreferMoreCategoryLabels = this.XAxisEnhancedIntervalPreferMoreCategoryLabels;
                    }, propertyName);
                    break;
                case YAxisEnhancedIntervalPreferMoreCategoryLabelsPropertyName:
                    this.OnYAxis((axis) =>
                    {
                        axis.EnhancedIntervalPreferMoreCategoryLabels = this.YAxisEnhancedIntervalPreferMoreCategoryLabels;
                    });
                    break;
            }
        }
        #endregion
       
    }
}

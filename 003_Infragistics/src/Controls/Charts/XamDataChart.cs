using System;
using System.Collections.Specialized;
using System.ComponentModel;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a visual designer and Windows Presentation Foundation (WPF) control that can render graphical data.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// The <see cref="XamDataChart"/> control functions as a data visualization control, which can be used to bind to and plot data. The default XamDataChart can add a <see cref="CategoryLineSeries"/> between <see cref="CategoryXAxis"/> and <see cref="NumericYAxis"/> instances.
	/// The easiest way to get started with the XamDataChart is to set the <see cref="SeriesViewer.ItemsSource"/> property to a list of your data, set the CategoryLineSeries control's <see cref="CategoryLineSeries.ValueMemberPath"/> property to the generic name of the list value, and then set the <see cref="CategoryLineSeries.CategoryMemberPath"/> to the generic name of the list category value.
	/// </para>
	/// <para class="body">
	/// The <see cref="XamDataChart"/> is the main component used for plotting, and functions as a container that can accept a collection of axes.
	/// It also allows using any one of the many series which are available for charting applications.
	/// The default operation of the <see cref="XamDataChart"/> is to create a single series plotted between the first two axes it has inside of its <see cref="XamDataChart.Axes"/> collection.
	/// The first member of the <see cref="XamDataChart.Axes"/> collection will be serving as the X axis of the plotting area, while the second member will be serving as the Y axis.
	/// </para>
	/// <para class="body"> 
	/// The XamDataChart automatically adds all of its series into one plotting area.
	/// Therefore, plotting multiple series simply requires adding new items to the <see cref="SeriesViewer.Series"/> collection.
	/// </para>
	/// <para class="body"> 
	/// The title of the plotting area can be set using <see cref="SeriesViewer.Title"/> properties of the control.
	/// The font properties of the title including the font family, font style, font weight and font size can be all assigned using
	/// <see cref="ChartElement.TitleFont"/> property.
	/// Lastly, the color of the title can be changed using the <see cref="SeriesViewer.TitleForeground"/> property.
	/// </para>
	/// </remarks>
    [MainWidget("DataChart")]
    [WidgetModule("ChartCore")]
    [WidgetIgnoreDepends("FragmentBase")]
    [WidgetIgnoreDepends("SplineFragmentBase")]
    [WidgetIgnoreDepends("StackedSeriesBase")]
    [WidgetIgnoreDepends("AnchoredCategorySeries")]
    [WidgetIgnoreDepends("ValueOverlay")]
    [WidgetIgnoreDepends("RadialBase")]
    [WidgetIgnoreDepends("PolarBase")]
    [WidgetIgnoreDepends("NumericRadiusAxis")]
    [WidgetIgnoreDepends("NumericAngleAxis")]
    [WidgetIgnoreDepends("CategoryAngleAxis")]
    [WidgetIgnoreDepends("CategoryAxisBase")]
    [WidgetIgnoreDepends("StackedSeriesManager")]
    [XamiOSWidget("DataChartView")]
    [XamAndroidWidget("DataChartView")]
    [XamWrapperWidget("XamDataChart")]
    [CheckModuleName("DataChartCore")]
    [AutoModuleName("DataChartCore")]
    [HybridJavaSuppressWidget]
    [WFWidget("UltraDataChart", IsLicensed=true)]
    internal partial class XamDataChart : SeriesViewer
	{
        /// <summary>
        /// Created on first use through SRP, so a chart that never reads a resource string never
        /// allocates the provider.
        /// </summary>
        [TSClientName("_xsr")] 
        private SRProvider _sr;

        /// <summary>
        /// Gets the SRProvider for the chart
        /// </summary>
        [TSClientName("XSRP")]
        private SRProvider SRP
        {
            get
            {
                // Lazy initialization with no lock; this assumes the chart is only touched from
                // its UI thread.
                if (this._sr == null)
                {
                    this._sr = new SRProvider();
                }

                return this._sr;
            }
        }

        /// <summary>
        /// Resolved lazily from the DVContainer, so charts that never export visual data never need
        /// the visual data module registered.
        /// </summary>
        private IDataChartVisualDataManager _dataChartVisualDataManager = null;
        internal IDataChartVisualDataManager DataChartVisualDataManager
        {
            get
            {
                if (this._dataChartVisualDataManager == null)
                {
                    // When no implementation is registered, the container is handed a factory for
                    // the DataChart_VisualDataNotLoaded message to report. That string is only
                    // built if it is needed.
                    this._dataChartVisualDataManager = (IDataChartVisualDataManager)Infragistics.Portable.Controls.DVContainer.Instance.CreateInstance(
						typeof(IDataChartVisualDataManager), () => { return this.SRP.DataChart_VisualDataNotLoaded; });
                }

                return this._dataChartVisualDataManager;
            }
        }

        /// <summary>
        /// Initializes a new instance of the chart.
        /// </summary>
        public XamDataChart()
        {
            // The style key must be set before any template or style lookup, so that this chart
            // type resolves its own default style.
            this.DefaultStyleKey = typeof(XamDataChart);
            // This starts true so that the first PerformMarginAutoExpansion pass is allowed to
            // compute a label angle from scratch.
            this.MustResetAutoAngle = true;
            // Add and remove go through Axes_CollectionChanged. A Clear is handled separately
            // through CollectionResetting, because the collection still holds the axes at that
            // point.
            this.Axes.CollectionChanged += new NotifyCollectionChangedEventHandler(Axes_CollectionChanged);
            this.Axes.CollectionResetting += new EventHandler<EventArgs>(Axes_CollectionResetting);
        }

        internal override Infragistics.Win.DataVisualization.SeriesViewer CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.UltraDataChart(this);
        }

        /// <summary>
        /// Reacts to the change of a property of the chart.
        /// </summary>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            // The base class handles shared SeriesViewer properties first. The cases below only
            // add chart-specific reactions.
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            switch (propertyName)
            {
                // A set value is copied straight into the Actual property. The Actual property's
                // own change notification then moves the window rectangle through the cases below.
                case XamDataChart.WindowScaleHorizontalPropertyName:
                    this.ActualWindowScaleHorizontal = this.WindowScaleHorizontal;
                    break;

                case XamDataChart.WindowScaleVerticalPropertyName:
                    this.ActualWindowScaleVertical = this.WindowScaleVertical;
                    break;

                // Both scales feed one UpdateWindowRect call, so a change to either axis direction
                // re-applies the pair.
                case XamDataChart.ActualWindowScaleHorizontalPropertyName:
                case XamDataChart.ActualWindowScaleVerticalPropertyName:
                    // While SuspendWindowRect is set, UpdateAcutalWindowProperties writes these
                    // values back from the rectangle. Updating the rectangle here would feed the
                    // values back into themselves.
                    if (!this.SuspendWindowRect)
                    {
                        this.UpdateWindowRect(this.GetActualWindowScaleHorizontal(), this.GetActualWindowScaleVertical());
                    }
                    break;

                // Grid lines are drawn by the axes, so every axis must re-render after the view
                // changes the grid layer's position.
                case XamDataChart.GridModePropertyName:
                    ((XamDataChartView)this.View).UpdateGridMode(newValue);

                    foreach (Axis axis in this.Axes)
                    {
                        axis.RenderAxis();
                    }
                    break;

                // The obsolete HorizontalZoomable only forwards to IsHorizontalZoomEnabled. The
                // real behaviour hangs off the new property.
                case XamDataChart.HorizontalZoomablePropertyName:
                    this.IsHorizontalZoomEnabled = this.HorizontalZoomable;
                    break;

                case XamDataChart.VerticalZoomablePropertyName:
                    this.IsVerticalZoomEnabled = this.VerticalZoomable;
                    break;

                // The overview/detail control panel depends on whether zoom is enabled, so its
                // visibility is recomputed whenever either flag changes.
                case XamDataChart.IsHorizontalZoomEnabledPropertyName:
                case XamDataChart.IsVerticalZoomEnabledPropertyName:
                    this.UpdateOverviewPlusDetailPaneControlPanelVisibility();
                    break;

                case XamDataChart.AlignsGridLinesToPixelsPropertyName:
                case XamDataChart.ShouldClipGridlinesPropertyName:
                    // The boxed values are compared by reference, so equal booleans boxed
                    // separately still fall through and re-render the axes.
                    if (oldValue == newValue)
                    {
                        break;
                    }

                    // Pixel alignment and clipping change label and gridline geometry, so the
                    // labels are invalidated before the re-render.
                    foreach (Axis axis in this.Axes)
                    {
                        axis.MustInvalidateLabels = true;
                        axis.RenderAxis();
                    }
                    break;

                // The axes resolve their actual brushes from these defaults. Each axis therefore
                // re-resolves its brushes, but no layout is done.
                case XamDataChart.DefaultAxisStrokePropertyName:
                case XamDataChart.DefaultAxisMajorStrokePropertyName:
                case XamDataChart.DefaultAxisMinorStrokePropertyName:
                    foreach (Axis axis in this.Axes)
                    {
                        axis.UpdateActualBrushes();
                    }
                    break;

                // Switching the margin mode between Auto and Series changes where the automatic
                // margin comes from, so the plot area margins are recomputed.
                case XamDataChart.ComputedPlotAreaMarginModePropertyName:
                    this.OnPlotAreaMarginsChanged();
                    break;
            }
        }

        #region IsSquare

        internal const string IsSquarePropertyName = "IsSquare";

		/// <summary>
		/// Identifies <see cref="IsSquare"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsSquareProperty = DependencyProperty.Register(IsSquarePropertyName, typeof(bool), typeof(XamDataChart),
			new PropertyMetadata(false, (sender, e) =>
			{
				var viewer = ((XamDataChart)sender);
                // Every dependency property callback in this class routes through
                // RaisePropertyChanged, which ends in PropertyUpdatedOverride. That method is the
                // single place where side effects happen.
                viewer.RaisePropertyChanged(XamDataChart.IsSquarePropertyName, e.OldValue, e.NewValue);
			}));

        /// <summary>
        /// Gets or sets whether the plot area of the chart is kept square.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        [WFWidgetCategory("Misc")]
        public bool IsSquare
        {
            get
            {
                return (bool)this.GetValue(XamDataChart.IsSquareProperty);
            }
            set
            {
                this.SetValue(XamDataChart.IsSquareProperty, value);
            }
        }

        #endregion IsSquare

        #region WindowScaleHorizontal

        internal const string WindowScaleHorizontalPropertyName = "WindowScaleHorizontal";

		/// <summary>
		/// Identifies <see cref="WindowScaleHorizontal"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty WindowScaleHorizontalProperty = DependencyProperty.Register(WindowScaleHorizontalPropertyName, typeof(double), typeof(XamDataChart),
			new PropertyMetadata(double.NaN, (sender, e) =>
			{
				var viewer = ((XamDataChart)sender);
                viewer.RaisePropertyChanged(XamDataChart.WindowScaleHorizontalPropertyName, e.OldValue, e.NewValue);
			}));

        /// <summary>
        /// Gets or sets the horizontal scale of the chart window.
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
        [XamWPSuppressWidgetMember]
        [MvcSuppressWidgetMember]
        [WFWidgetCategory("Behavior")]
        public double WindowScaleHorizontal
        {
            get
            {
                return (double)this.GetValue(XamDataChart.WindowScaleHorizontalProperty);
            }
            set
            {
                this.SetValue(XamDataChart.WindowScaleHorizontalProperty, value);
            }
        }

        #endregion WindowScaleHorizontal

        #region WindowScaleVertical

        internal const string WindowScaleVerticalPropertyName = "WindowScaleVertical";

		/// <summary>
		/// Identifies <see cref="WindowScaleVertical"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty WindowScaleVerticalProperty = DependencyProperty.Register(WindowScaleVerticalPropertyName, typeof(double), typeof(XamDataChart),
			new PropertyMetadata(double.NaN, (sender, e) =>
			{
				var viewer = ((XamDataChart)sender);
                viewer.RaisePropertyChanged(XamDataChart.WindowScaleVerticalPropertyName, e.OldValue, e.NewValue);
			}));

        /// <summary>
        /// Gets or sets the vertical scale of the chart window.
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
        [XamWPSuppressWidgetMember]
        [MvcSuppressWidgetMember]
        [WFWidgetCategory("Behavior")]
        public double WindowScaleVertical
        {
            get
            {
                return (double)this.GetValue(XamDataChart.WindowScaleVerticalProperty);
            }
            set
            {
                this.SetValue(XamDataChart.WindowScaleVerticalProperty, value);
            }
        }

        #endregion WindowScaleVertical

        /// <summary>
        /// 1.0 is the full, unzoomed window width.
        /// </summary>
        private double _actualWindowScaleHorizontal = 1.0;

        internal const string ActualWindowScaleHorizontalPropertyName = "ActualWindowScaleHorizontal";

		/// <summary>
		/// Gets the value of the ActualWindowScaleHorizontal property.
		/// </summary>
        [WFWidgetDesignTimeHidden]
		public double ActualWindowScaleHorizontal
		{
			get
			{
				return this._actualWindowScaleHorizontal;
			}
			// The setter always raises the change, even when the value is unchanged. That
			// re-enters PropertyUpdatedOverride and may call UpdateWindowRect.
			protected set
			{
                double oldValue = this._actualWindowScaleHorizontal;
				this._actualWindowScaleHorizontal = value;
                this.RaisePropertyChanged(XamDataChart.ActualWindowScaleHorizontalPropertyName, oldValue, this._actualWindowScaleHorizontal);
			}
		}

        private double _actualWindowScaleVertical = 1.0;

        internal const string ActualWindowScaleVerticalPropertyName = "ActualWindowScaleVertical";

		/// <summary>
		/// Gets the value of the ActualWindowScaleVertical property.
		/// </summary>
        [WFWidgetDesignTimeHidden]
		public double ActualWindowScaleVertical
		{
			get
			{
				return this._actualWindowScaleVertical;
			}
			protected set
			{
                double oldValue = this._actualWindowScaleVertical;
				this._actualWindowScaleVertical = value;
                this.RaisePropertyChanged(XamDataChart.ActualWindowScaleVerticalPropertyName, oldValue, this._actualWindowScaleVertical);
			}
		}

        /// <summary>
        /// Returns the actual horizontal scale of the chart window.
        /// </summary>
        [JAVASuppressWidgetMember]
        [TSSuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        [DartSuppressWidgetMember]
        public override double GetActualWindowScaleHorizontal()
        {
            return this.ActualWindowScaleHorizontal;
        }

        /// <summary>
        /// Returns the actual vertical scale of the chart window.
        /// </summary>
        [JAVASuppressWidgetMember]
        [TSSuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        [DartSuppressWidgetMember]
        public override double GetActualWindowScaleVertical()
        {
            return this.ActualWindowScaleVertical;
        }

        /// <summary>
        /// Updates the actual window scale properties from the actual window rectangle.
        /// </summary>
        protected override void UpdateAcutalWindowProperties()
        {
            base.UpdateAcutalWindowProperties();
            // The window rectangle is in normalized units, so its width and height are the zoom
            // scales. For example, a width of 0.5 means a two-times horizontal zoom.
            this.ActualWindowScaleHorizontal = this.ActualWindowRect.Width;
            this.ActualWindowScaleVertical = this.ActualWindowRect.Height;
        }

		/// <summary>
		/// Returns whether chart instance is zoomable in horizontal direction
		/// </summary>
		/// <returns>Whether control is zoomable.</returns>
		public override bool IsZoomingHorizontallyEnabled()
		{
			return this.IsHorizontalZoomEnabled;
		}

		/// <summary>
		/// Returns whether chart instance is zoomable in vertical direction
		/// </summary>
		/// <returns>Whether control is zoomable.</returns>
		public override bool IsZoomingVerticallyEnabled()
		{
			return this.IsVerticalZoomEnabled;
		}

        internal const string HorizontalZoomablePropertyName = "HorizontalZoomable";

		/// <summary>
		/// Identifies <see cref="HorizontalZoomable"/> dependency property.		
		/// </summary>
		public static readonly DependencyProperty HorizontalZoomableProperty = DependencyProperty.Register(HorizontalZoomablePropertyName, typeof(bool), typeof(XamDataChart),
			new PropertyMetadata(false, (sender, e) =>
			{
				var viewer = ((XamDataChart)sender);


                viewer.RaisePropertyChanged(XamDataChart.HorizontalZoomablePropertyName, e.OldValue, e.NewValue);
			}));
		/// <summary>
		/// Gets or sets whether scroll panning and zooming is enabled in horizontal direction.
		/// </summary>		
        [Browsable(false)]
        [WFWidgetCategory("Behavior")]
        [System.Obsolete("Please use the IsHorizontalZoomEnabled property.")]
        [WidgetDefaultBoolean(false)]
        [XamiOSSuppressWidgetMember]
        [MvcSuppressWidgetMember]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XamSuppressWidgetMember]
        [UwpSuppressWidgetMember]
        [TSSuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        [DartSuppressWidgetMember]
        [JAVASuppressWidgetMember]
		public bool HorizontalZoomable
		{
			get
			{
				return (bool)this.GetValue(XamDataChart.HorizontalZoomableProperty);
			}
			set
			{
				this.SetValue(XamDataChart.HorizontalZoomableProperty, value);
			}
		}

        internal const string VerticalZoomablePropertyName = "VerticalZoomable";

		/// <summary>
		/// Identifies <see cref="VerticalZoomable"/> dependency property.		
		/// </summary>
		public static readonly DependencyProperty VerticalZoomableProperty = DependencyProperty.Register(VerticalZoomablePropertyName, typeof(bool), typeof(XamDataChart),
			new PropertyMetadata(false, (sender, e) =>
			{
				var viewer = ((XamDataChart)sender);
				

                viewer.RaisePropertyChanged(XamDataChart.VerticalZoomablePropertyName, e.OldValue, e.NewValue);
			}));
		/// <summary>
		/// Gets or sets whether scroll panning and zooming is enabled in vertical direction.
		/// </summary>
        [Browsable(false)]
        [WFWidgetCategory("Behavior")]
        [System.Obsolete("Please use the IsVerticalZoomEnabled property.")]
        [WidgetDefaultBoolean(false)]
        [XamiOSSuppressWidgetMember]
        [MvcSuppressWidgetMember]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XamSuppressWidgetMember]
        [UwpSuppressWidgetMember]
        [TSSuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        [DartSuppressWidgetMember]
        [JAVASuppressWidgetMember]
		public bool VerticalZoomable
		{
			get
			{
				return (bool)this.GetValue(XamDataChart.VerticalZoomableProperty);
			}
			set
			{
				this.SetValue(XamDataChart.VerticalZoomableProperty, value);
			}
		}

		internal const string IsHorizontalZoomEnabledPropertyName = "IsHorizontalZoomEnabled";

		/// <summary>
		/// Identifies <see cref="IsHorizontalZoomEnabled"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsHorizontalZoomEnabledProperty = DependencyProperty.Register(IsHorizontalZoomEnabledPropertyName, typeof(bool), typeof(XamDataChart),
			new PropertyMetadata(false, (sender, e) =>
			{
				var viewer = ((XamDataChart)sender);


                viewer.RaisePropertyChanged(XamDataChart.IsHorizontalZoomEnabledPropertyName, e.OldValue, e.NewValue);
			}));

        /// <summary>
        /// Gets or sets whether scroll panning and zooming is enabled in horizontal direction.
        /// </summary>
        [WFWidgetCategory("Misc")]
        [WidgetDefaultBoolean(false)]
        [XamiOSSuppressWidgetMember]
        [MvcSuppressWidgetMember]
        public bool IsHorizontalZoomEnabled
        {
            get
            {
                return (bool)this.GetValue(XamDataChart.IsHorizontalZoomEnabledProperty);
            }
            set
            {
                this.SetValue(XamDataChart.IsHorizontalZoomEnabledProperty, value);
            }
        }

		internal const string IsVerticalZoomEnabledPropertyName = "IsVerticalZoomEnabled";

		/// <summary>
		/// Identifies <see cref="IsVerticalZoomEnabled"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsVerticalZoomEnabledProperty = DependencyProperty.Register(IsVerticalZoomEnabledPropertyName, typeof(bool), typeof(XamDataChart),
			new PropertyMetadata(false, (sender, e) =>
			{
				var viewer = ((XamDataChart)sender);


                viewer.RaisePropertyChanged(XamDataChart.IsVerticalZoomEnabledPropertyName, e.OldValue, e.NewValue);
			}));

        /// <summary>
        /// Gets or sets whether scroll panning and zooming is enabled in vertical direction.
        /// </summary>
        [WFWidgetCategory("Misc")]
        [WidgetDefaultBoolean(false)]
        [XamiOSSuppressWidgetMember]
        [MvcSuppressWidgetMember]
        public bool IsVerticalZoomEnabled
        {
            get
            {
                return (bool)this.GetValue(XamDataChart.IsVerticalZoomEnabledProperty);
            }
            set
            {
                this.SetValue(XamDataChart.IsVerticalZoomEnabledProperty, value);
            }
        }

        internal const string GridModePropertyName = "GridMode";

		/// <summary>
		/// Identifies <see cref="GridMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty GridModeProperty = DependencyProperty.Register(GridModePropertyName, typeof(GridMode), typeof(XamDataChart),
			new PropertyMetadata(Charts.GridMode.BehindSeries, (sender, e) =>
			{
				var viewer = ((XamDataChart)sender);

                viewer.RaisePropertyChanged(XamDataChart.GridModePropertyName, e.OldValue, e.NewValue);
			}));

        /// <summary>
        /// Gets or sets how the grid lines are drawn in relation to the series.
        /// </summary>
        [WidgetDefaultString("behindSeries")]
        [WFWidgetCategory("Behavior")]
        public GridMode GridMode
        {
            get
            {
                return (GridMode)this.GetValue(XamDataChart.GridModeProperty);
            }
            set
            {
                this.SetValue(XamDataChart.GridModeProperty, value);
            }
        }

        /// <summary>
        /// This constant is shared by the registration default and the widget attribute, so the two
        /// cannot drift apart.
        /// </summary>
        internal const bool AlignsGridLinesToPixelsPropertyDefault = true;
        internal const string AlignsGridLinesToPixelsPropertyName = "AlignsGridLinesToPixels";
		/// <summary>
		/// Gets or sets whether the chart should use "crisp" rendering for its gridlines
		/// by aligning the grid lines to pixels
		/// </summary>
		[WFWidgetCategory("Behavior")]
        [WidgetDefaultBoolean(AlignsGridLinesToPixelsPropertyDefault)]
		public bool AlignsGridLinesToPixels
		{
			get
			{
				return (bool)this.GetValue(XamDataChart.AlignsGridLinesToPixelsProperty);
			}
			set
			{
				this.SetValue(XamDataChart.AlignsGridLinesToPixelsProperty, value);
			}
		}

        /// <summary>
		/// Identifies <see cref="AlignsGridLinesToPixels"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty AlignsGridLinesToPixelsProperty = DependencyProperty.Register(AlignsGridLinesToPixelsPropertyName, typeof(bool), typeof(XamDataChart),
			new PropertyMetadata(AlignsGridLinesToPixelsPropertyDefault, (sender, e) =>
			{
				XamDataChart viewer = ((XamDataChart)sender);


                viewer.RaisePropertyChanged(XamDataChart.AlignsGridLinesToPixelsPropertyName, e.OldValue, e.NewValue);
			}));

        internal const string ShouldClipGridlinesPropertyName = "ShouldClipGridlines";
        /// <summary>
		/// Gets or sets whether the chart should clip its gridlines in line with its plot area.
		/// </summary>
        internal bool ShouldClipGridlines
        {
            get
            {
                return (bool)this.GetValue(XamDataChart.ShouldClipGridlinesProperty);
            }
            set
            {
                this.SetValue(XamDataChart.ShouldClipGridlinesProperty, value);
            }
        }

        /// <summary>
		/// Identifies <see cref="ShouldClipGridlines"/> dependency property.
		/// </summary>
		internal static readonly DependencyProperty ShouldClipGridlinesProperty = DependencyProperty.Register(ShouldClipGridlinesPropertyName, typeof(bool), typeof(XamDataChart),
			new PropertyMetadata(true, (sender, e) =>
			{
				XamDataChart viewer = ((XamDataChart)sender);


                viewer.RaisePropertyChanged(XamDataChart.ShouldClipGridlinesPropertyName, e.OldValue, e.NewValue);
			}));

        internal const string ShouldClipInitialCloseGridlinesPropertyName = "ShouldClipInitialCloseGridlines";
        /// <summary>
		/// Gets or sets whether the chart should clip its gridlines in line with its plot area.
		/// </summary>
        internal bool ShouldClipInitialCloseGridlines
        {
            get
            {
                return (bool)this.GetValue(XamDataChart.ShouldClipInitialCloseGridlinesProperty);
            }
            set
            {
                this.SetValue(XamDataChart.ShouldClipInitialCloseGridlinesProperty, value);
            }
        }

        /// <summary>
		/// Identifies <see cref="ShouldClipInitialCloseGridlines"/> dependency property.
		/// </summary>
		internal static readonly DependencyProperty ShouldClipInitialCloseGridlinesProperty = DependencyProperty.Register(ShouldClipInitialCloseGridlinesPropertyName, typeof(bool), typeof(XamDataChart),
			new PropertyMetadata(true, (sender, e) =>
			{
				XamDataChart viewer = ((XamDataChart)sender);


                viewer.RaisePropertyChanged(XamDataChart.ShouldClipInitialCloseGridlinesPropertyName, e.OldValue, e.NewValue);
				
			}));


        /// <summary>
        /// NaN is the default, which means no threshold has been set.
        /// </summary>
        internal const string InitialCloseGridlinesThresholdPropertyName = "InitialCloseGridlinesThreshold";
		/// <summary>
		/// Gets or sets the threshold used when clipping the initial close gridlines.
		/// </summary>
        internal double InitialCloseGridlinesThreshold
        {
            get
            {
                return (double)this.GetValue(XamDataChart.InitialCloseGridlinesThresholdProperty);
            }
            set
            {
                this.SetValue(XamDataChart.InitialCloseGridlinesThresholdProperty, value);
            }
        }

        /// <summary>
		/// Identifies <see cref="InitialCloseGridlinesThreshold"/> dependency property.
		/// </summary>
		internal static readonly DependencyProperty InitialCloseGridlinesThresholdProperty = DependencyProperty.Register(InitialCloseGridlinesThresholdPropertyName, typeof(double), typeof(XamDataChart),
			new PropertyMetadata(double.NaN, (sender, e) =>
			{
				XamDataChart viewer = ((XamDataChart)sender);


                viewer.RaisePropertyChanged(XamDataChart.InitialCloseGridlinesThresholdPropertyName, e.OldValue, e.NewValue);

				
			}));

        #region Auto expand

        internal const string AutoExpandMarginMaximumValuePropertyName = "AutoExpandMarginMaximumValue";
        /// <summary>
		/// Identifies <see cref="AutoExpandMarginMaximumValue"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty AutoExpandMarginMaximumValueProperty = DependencyProperty.Register(AutoExpandMarginMaximumValuePropertyName, typeof(double), typeof(XamDataChart),
			new PropertyMetadata(60d, (sender, e) =>
			{
				var viewer = ((XamDataChart)sender);


                viewer.RaisePropertyChanged(XamDataChart.AutoExpandMarginMaximumValuePropertyName, e.OldValue, e.NewValue);
			}));

        /// <summary>
        /// Returns/Sets a limit to how wide the Extra Padding can get between tick marks and the plot area.
        /// </summary>
        [WidgetDefaultNumber(60d)]
        [TreatAsDP]
        public double AutoExpandMarginMaximumValue
        {
            get
            {
                return (double)this.GetValue(XamDataChart.AutoExpandMarginMaximumValueProperty);
            }
            set
            {
                this.SetValue(XamDataChart.AutoExpandMarginMaximumValueProperty, value);
            }
        }

        /// <summary>
        /// These hold the extra left and right margin added by auto expansion. They are kept
        /// between passes and always clamped to between 0 and AutoExpandMarginMaximumValue.
        /// </summary>
        double _extraMarginLeft = 0;
        double _extraMarginRight = 0;
        internal const string AutoExpandMarginExtraPaddingPropertyName = "AutoExpandMarginExtraPadding";
        /// <summary>
		/// Identifies <see cref="AutoExpandMarginExtraPadding"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty AutoExpandMarginExtraPaddingProperty = DependencyProperty.Register(AutoExpandMarginExtraPaddingPropertyName, typeof(double), typeof(XamDataChart),
            new PropertyMetadata(DeviceUtils.ToPixelUnits(2d), (sender, e) =>
			{
				var viewer = ((XamDataChart)sender);


                viewer.RaisePropertyChanged(XamDataChart.AutoExpandMarginExtraPaddingPropertyName, e.OldValue, e.NewValue);
			}));

        /// <summary>
        /// Returns/Sets the extra padding added to a margin when it is automatically expanded.
        /// </summary>
        [WidgetDefaultNumber(2d)]
        [TreatAsDP]
        public double AutoExpandMarginExtraPadding
        {
            get
            {
                return (double)this.GetValue(XamDataChart.AutoExpandMarginExtraPaddingProperty);
            }
            set
            {
                this.SetValue(XamDataChart.AutoExpandMarginExtraPaddingProperty, value);
            }
        }

        

       
      

        internal const string ShouldSuppressAxisLabelTruncationPropertyName = "ShouldSuppressAxisLabelTruncation";
        /// <summary>
        /// Identifies <see cref="ShouldSuppressAxisLabelTruncation"/> dependency property.
        /// </summary>
		public static readonly DependencyProperty ShouldSuppressAxisLabelTruncationProperty = DependencyProperty.Register(ShouldSuppressAxisLabelTruncationPropertyName, typeof(bool), typeof(XamDataChart),
			new PropertyMetadata(false, (sender, e) =>
			{
				var viewer = ((XamDataChart)sender);

                viewer.RaisePropertyChanged(XamDataChart.ShouldSuppressAxisLabelTruncationPropertyName, e.OldValue, e.NewValue);
			}));

        /// <summary>
        /// Gets or Sets whether or not the chart is allowed to truncate axis labels to make them fit.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public bool ShouldSuppressAxisLabelTruncation
        {
            get
            {
                return (bool)this.GetValue(XamDataChart.ShouldSuppressAxisLabelTruncationProperty);
            }
            set
            {
                this.SetValue(XamDataChart.ShouldSuppressAxisLabelTruncationProperty, value);
            }
        }

        internal const string ShouldAutoExpandMarginForInitialLabelsPropertyName = "ShouldAutoExpandMarginForInitialLabels";
        /// <summary>
        /// Identifies <see cref="ShouldAutoExpandMarginForInitialLabels"/> dependency property.
        /// </summary>
		public static readonly DependencyProperty ShouldAutoExpandMarginForInitialLabelsProperty = DependencyProperty.Register(ShouldAutoExpandMarginForInitialLabelsPropertyName, typeof(bool), typeof(XamDataChart),
			new PropertyMetadata(false, (sender, e) =>
			{
				var viewer = ((XamDataChart)sender);

                viewer.RaisePropertyChanged(XamDataChart.ShouldAutoExpandMarginForInitialLabelsPropertyName, e.OldValue, e.NewValue);
			}));

        /// <summary>
        /// Gets or Sets whether or not the chart expands the ComputedPlotAreaMarginMargins when labels are initially truncated.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public bool ShouldAutoExpandMarginForInitialLabels
        {
            get
            {
                return (bool)this.GetValue(XamDataChart.ShouldAutoExpandMarginForInitialLabelsProperty);
            }
            set
            {
                this.SetValue(XamDataChart.ShouldAutoExpandMarginForInitialLabelsProperty, value);
            }
        }


        internal const string ShouldConsiderAutoRotationForInitialLabelsPropertyName = "ShouldConsiderAutoRotationForInitialLabels";
        /// <summary>
        /// Identifies <see cref="ShouldConsiderAutoRotationForInitialLabels"/> dependency property.
        /// </summary>
		public static readonly DependencyProperty ShouldConsiderAutoRotationForInitialLabelsProperty = DependencyProperty.Register(ShouldConsiderAutoRotationForInitialLabelsPropertyName, typeof(bool), typeof(XamDataChart),
			new PropertyMetadata(false, (sender, e) =>
			{
				var viewer = ((XamDataChart)sender);

                viewer.RaisePropertyChanged(XamDataChart.ShouldConsiderAutoRotationForInitialLabelsPropertyName, e.OldValue, e.NewValue);
			}));


        /// <summary>
        /// Gets or Sets whether or not the chart automatically rotates axis tick mark labels if it allows them to be more readable or render completely.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public bool ShouldConsiderAutoRotationForInitialLabels
        {
            get
            {
                return (bool)this.GetValue(XamDataChart.ShouldConsiderAutoRotationForInitialLabelsProperty);
            }
            set
            {
                this.SetValue(XamDataChart.ShouldConsiderAutoRotationForInitialLabelsProperty, value);
            }
        }

        internal const string SuppressAutoMarginAndAngleRecalculationPropertyName = "SuppressAutoMarginAndAngleRecalculation";
        /// <summary>
        /// Identifies <see cref="SuppressAutoMarginAndAngleRecalculation"/> dependency property.
        /// </summary>
		public static readonly DependencyProperty SuppressAutoMarginAndAngleRecalculationProperty = DependencyProperty.Register(SuppressAutoMarginAndAngleRecalculationPropertyName, typeof(bool), typeof(XamDataChart),
			new PropertyMetadata(false, (sender, e) =>
			{
				var viewer = ((XamDataChart)sender);


                viewer.RaisePropertyChanged(XamDataChart.SuppressAutoMarginAndAngleRecalculationPropertyName, e.OldValue, e.NewValue);
			}));


        /// <summary>
        /// Gets or Sets whether or not the chart suppresses the automatic recalculation of margins and label angles.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public bool SuppressAutoMarginAndAngleRecalculation
        {
            get
            {
                return (bool)this.GetValue(XamDataChart.SuppressAutoMarginAndAngleRecalculationProperty);
            }
            set
            {
                this.SetValue(XamDataChart.SuppressAutoMarginAndAngleRecalculationProperty, value);
            }
        }

        internal const string AutoMarginAndAngleUpdateModePropertyName = "AutoMarginAndAngleUpdateMode";

        /// <summary>
        /// Identifies <see cref="AutoMarginAndAngleUpdateMode"/> dependency property.
        /// </summary>
		public static readonly DependencyProperty AutoMarginAndAngleUpdateModeProperty = DependencyProperty.Register(AutoMarginAndAngleUpdateModePropertyName, typeof(AutoMarginsAndAngleUpdateMode), typeof(XamDataChart),
			new PropertyMetadata(AutoMarginsAndAngleUpdateMode.None, (sender, e) =>
			{
				var viewer = ((XamDataChart)sender);


                viewer.RaisePropertyChanged(XamDataChart.AutoMarginAndAngleUpdateModePropertyName, e.OldValue, e.NewValue);
			}));

        /// <summary>
        /// Gets or Sets how the chart should recalculate labels/margins in when the viewer size or viewport changes.
        /// <remarks>
        /// <para class="body">
        /// The most performant setting is "none".
        /// </para>
        /// </remarks>
        /// </summary>
        [WidgetDefaultString("none")]
        public AutoMarginsAndAngleUpdateMode AutoMarginAndAngleUpdateMode
        {
            get
            {
                return (AutoMarginsAndAngleUpdateMode)this.GetValue(XamDataChart.AutoMarginAndAngleUpdateModeProperty);
            }
            set
            {
                this.SetValue(XamDataChart.AutoMarginAndAngleUpdateModeProperty, value);
            }
        }
        #endregion




        #region MarginAuto

        /// <summary>
        /// This is set true once an expansion pass has run, and cleared when a recalculation or a
        /// flush is requested.
        /// </summary>
        internal bool IsMarginAutoExpanded { get; set; }

        /// <summary>
        /// A one-shot flag. The next expansion pass consumes it and forces both margins to be
        /// re-derived from the label bounds, rather than only growing them.
        /// </summary>
        internal bool MustResetAutoExpansion { get; set; }
        /// <summary>
        /// A one-shot flag. The next expansion pass on a panel that supports rotation consumes it
        /// and re-resolves the label angle.
        /// </summary>
        internal bool MustResetAutoAngle { get; set; }


        internal override bool MustConsiderAutoRotation
        {
            get { return this.ShouldConsiderAutoRotationForInitialLabels; }
        }

        internal override bool MustConsiderAutoExpansion
        {
            get { return this.ShouldAutoExpandMarginForInitialLabels; }
        }


        /// <summary>
        /// NaN means "not captured yet". The first expansion pass records the view's margins here
        /// as the baseline that the extra margins are added to.
        /// </summary>
        double origPaddingLeft = double.NaN;
        double origPaddingRight = double.NaN;

        /// <summary>
        /// Forces a recalculation of the plot area margins, suppressing any adjustments for angle and vice versa. 
        /// Call these methods to process circumstances when your API causes labels to get truncated.
        /// </summary>
        public void RecalculateMarginAutoExpansion()
        {
            // Resets both the margins and the angle. The flags are set before RenderAxis so that
            // the render pass triggered here sees them.
            this.IsMarginAutoExpanded = false;
            this.MustResetAutoExpansion = true;
            this.MustResetAutoAngle = true;
            

            for (int i = 0; i < this.Axes.Count; ++i)
            {
                this.Axes[i].MustInvalidateLabels = true;
                this.Axes[i].RenderAxis();
            }
        }

        /// <summary>
        /// Call these methods to process circumstances when your API causes labels to get truncated.
        /// </summary>
        public void RecalculateAutoLabelsAngle()
        {
            // Only the angle is reset. MustResetAutoExpansion is left alone, although changing the
            // angle inside PerformMarginAutoExpansion still sets it.
            this.IsMarginAutoExpanded = false;
            
            this.MustResetAutoAngle = true;

            for (int i = 0; i < this.Axes.Count; ++i)
            {
                this.Axes[i].MustInvalidateLabels = true;
                this.Axes[i].RenderAxis();
            }
        }
        #endregion


        private AxisCollection _axes = new AxisCollection();

        #region DefaultAxisStroke

        internal const string DefaultAxisStrokePropertyName = "DefaultAxisStroke";
        /// <summary>
        /// Identifies the <see cref="DefaultAxisStroke"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty DefaultAxisStrokeProperty = DependencyProperty.Register(DefaultAxisStrokePropertyName, typeof(Brush), typeof(XamDataChart),
            new PropertyMetadata(null, (sender, e) =>
            {
                XamDataChart viewer = ((XamDataChart)sender);




                viewer.RaisePropertyChanged(XamDataChart.DefaultAxisStrokePropertyName, e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the default brush used for the axis lines.
        /// </summary>
        [WFWidgetCategory("Appearance")]
        public Brush DefaultAxisStroke
        {
            get
            {
                return (Brush)this.GetValue(XamDataChart.DefaultAxisStrokeProperty);
            }
            set
            {
                this.SetValue(XamDataChart.DefaultAxisStrokeProperty, value);
            }
        }

        #endregion DefaultAxisStroke

        #region DefaultAxisMajorStroke

        internal const string DefaultAxisMajorStrokePropertyName = "DefaultAxisMajorStroke";
        /// <summary>
        /// Identifies the <see cref="DefaultAxisMajorStroke"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty DefaultAxisMajorStrokeProperty = DependencyProperty.Register(DefaultAxisMajorStrokePropertyName, typeof(Brush), typeof(XamDataChart),
            new PropertyMetadata(null, (sender, e) =>
            {
                XamDataChart viewer = ((XamDataChart)sender);




                viewer.RaisePropertyChanged(XamDataChart.DefaultAxisMajorStrokePropertyName, e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the default brush used for the major axis lines.
        /// </summary>
        [WFWidgetCategory("Appearance")]
        public Brush DefaultAxisMajorStroke
        {
            get
            {
                return (Brush)this.GetValue(XamDataChart.DefaultAxisMajorStrokeProperty);
            }
            set
            {
                this.SetValue(XamDataChart.DefaultAxisMajorStrokeProperty, value);
            }
        }

        #endregion DefaultAxisMajorStroke

        #region DefaultAxisMinorStroke

        internal const string DefaultAxisMinorStrokePropertyName = "DefaultAxisMinorStroke";
        /// <summary>
        /// Identifies the <see cref="DefaultAxisMinorStroke"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty DefaultAxisMinorStrokeProperty = DependencyProperty.Register(DefaultAxisMinorStrokePropertyName, typeof(Brush), typeof(XamDataChart),
            new PropertyMetadata(null, (sender, e) =>
            {
                XamDataChart viewer = ((XamDataChart)sender);




                viewer.RaisePropertyChanged(XamDataChart.DefaultAxisMinorStrokePropertyName, e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the default brush used for the minor axis lines.
        /// </summary>
        [WFWidgetCategory("Appearance")]
        public Brush DefaultAxisMinorStroke
        {
            get
            {
                return (Brush)this.GetValue(XamDataChart.DefaultAxisMinorStrokeProperty);
            }
            set
            {
                this.SetValue(XamDataChart.DefaultAxisMinorStrokeProperty, value);
            }
        }

        #endregion DefaultAxisMinorStroke

        /// <summary>
        /// Gets the collection of axes for the chart.
        /// </summary>
        /// <returns>AxisCollection</returns>
        [LogicalChildren]
        [WFSuppressWidgetMember]
        [TSSuppressWidgetMember]
        [JsonAPITreatAsCollection]
        [DontObfuscate]
        [WidgetDependencyProperty(false)]
        public AxisCollection Axes
        {
            get { return this._axes; }
        }
    }


}

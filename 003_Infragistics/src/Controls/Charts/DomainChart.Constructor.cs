/*
 * Holds the default state of a chart that has a domain axis and connects it to a data adapter and
 * to the hosted XamDataChart it drives. The constructor creates the queued-action list, builds the
 * DataSeriesAdapter with its sort, group, summary and filter collections, and then creates the
 * axes. RepopulateSeriesFromDataAdapter resets the inner chart and adds an axis and a series for
 * each valid data series. It then appends the annotation layers built by GetAnnotationLayers and
 * initializes every series. Flush runs a pending repopulation before flushing the inner chart. The
 * series-iteration and OnDataChart helpers do nothing while DataChart is null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization.DataAdapters;
using Infragistics.Win.DataVisualization.DataSource;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Controls.Charts.DataAdapters;
using Infragistics.Controls.Toolbar;
using AppearingCellClippingMode = Infragistics.Controls.Charts.AppearingCellClippingType;

namespace Infragistics.Controls.Charts {
	/// <summary>
	/// Base class for data charts that have a domain axis, such as <see cref="XamCategoryChart"/> and <see cref="XamScatterChart"/>.
	/// </summary>
	[WpfWidget("XamDomainChart")]
	[WidgetElement]
	[XamWidget("DomainChartView")]
	[XamWrapperWidget("XamDomainChart")]
	[XamWrapper]
	[WidgetDependencyProperty]
	[WFWidget("UltraDomainChart", IsLicensed = true)]
	[Widget]
	[TSImportModule("igniteui-core/type", "TypeRegistrar")]
	[TSImportModule("igniteui-core/ObservableColorCollection", "ObservableColorCollection")]
	[JsonAPIMainWidget]
    internal abstract partial class DomainChart : IWidgetInternalObject, INotifyPropertyChanged, IDataLegendTarget, IToolbarTarget
    {
		/// <summary>
		/// These flags let InitializeDataAdapter link the initial description collections at most
		/// once. It clears the sort, group and summary flags after its first pass, so a later call
		/// skips the linking.
		/// </summary>
		private bool _shouldSyncInitialSortDescriptions = true;
		private bool _shouldSyncInitialGroupDescriptions = true;
		private bool _shouldSyncInitialSummaryDescriptions = true;
		private bool _shouldSyncInitialFilterExpressions = true;

		/// <summary>
		/// These start as double.NaN rather than zero, so an assigned value of 0 can be told apart
		/// from one that was never set.
		/// </summary>
		private double _pixelScalingRatio = double.NaN;
		private double _LeftMargin = double.NaN;
		private double _TopMargin = double.NaN;
		private double _RightMargin = double.NaN;
		private double _BottomMargin = double.NaN;

		/// <summary>
		/// Created empty with the instance, so listeners can be added without a null check.
		/// </summary>
		private List<ICommandStateChangedListener> _commandListeners = new List<ICommandStateChangedListener>();
		
		/// <summary>
		/// NaN marks the tooltip offsets as unset; the default offsets follow below.
		/// </summary>
		private double _dataToolTipPositionOffsetX = double.NaN;
		private double _dataToolTipPositionOffsetY = double.NaN;

		/// <summary>
		/// DeviceUtils.ToPixelUnits converts 10 device-independent units into pixel units, so the
		/// default offset scales with the device.
		/// </summary>
		private double _dataToolTipDefaultPositionOffsetX = DeviceUtils.ToPixelUnits(10);
		private double _dataToolTipDefaultPositionOffsetY = DeviceUtils.ToPixelUnits(10);

		private bool _dataToolTipShouldUpdateWhenSeriesDataChanges = true;

		/// <summary>
		/// A fraction-digit count cannot be negative, so -1 marks these limits as not assigned.
		/// </summary>
		private int _dataToolTipValueFormatMaxFractions = -1;
		private int _dataToolTipValueFormatMinFractions = -1;
		private string _dataToolTipValueFormatCulture = string.Empty;
		private bool _dataToolTipValueFormatUseGrouping = true;
		
		/// <summary>
		/// The single-argument Thickness applies the same 5 units to all four sides.
		/// </summary>
		private Thickness _dataToolTipValueRowMargin = new Thickness(DeviceUtils.ToPixelUnits(5));
		private bool _dataToolTipValueRowVisible = true;
		private string _dataToolTipValueTextWhenMissingData = "N/A";
		
		/// <summary>
		/// Thickness arguments run left, top, right, bottom, so this gives 2 units on the left and
		/// right and none above or below.
		/// </summary>
		private Thickness _dataToolTipValueTextMargin = new Thickness(DeviceUtils.ToPixelUnits(2), DeviceUtils.ToPixelUnits(0), DeviceUtils.ToPixelUnits(2), DeviceUtils.ToPixelUnits(0));
		
		private string _dataToolTipHeaderFormatCulture = string.Empty;
		
		/// <summary>
		/// Only the left side gets 2 units; the other three sides are zero.
		/// </summary>
		private Thickness _dataToolTipHeaderTextMargin = new Thickness(DeviceUtils.ToPixelUnits(2), DeviceUtils.ToPixelUnits(0), DeviceUtils.ToPixelUnits(0), DeviceUtils.ToPixelUnits(0));
		
		private Thickness _dataToolTipHeaderRowMargin = new Thickness(DeviceUtils.ToPixelUnits(5));
		private bool _dataToolTipHeaderRowVisible = true;
		
		private Thickness _dataToolTipSummaryTitleTextMargin = new Thickness(DeviceUtils.ToPixelUnits(2), DeviceUtils.ToPixelUnits(0), DeviceUtils.ToPixelUnits(0), DeviceUtils.ToPixelUnits(0));

		private Thickness _dataToolTipSummaryRowMargin = new Thickness(DeviceUtils.ToPixelUnits(5));
		private Thickness _dataToolTipBadgeMargin = new Thickness(DeviceUtils.ToPixelUnits(0));
		private Thickness _dataToolTipUnitsTextMargin = new Thickness(DeviceUtils.ToPixelUnits(0));
		private Thickness _dataToolTipTitleTextMargin = new Thickness(DeviceUtils.ToPixelUnits(0));
		/// <summary>
		/// The label text is pushed 8 units in from the left and has no margin on the other sides.
		/// </summary>
		private Thickness _dataToolTipLabelTextMargin = new Thickness(DeviceUtils.ToPixelUnits(8), DeviceUtils.ToPixelUnits(0), DeviceUtils.ToPixelUnits(0), DeviceUtils.ToPixelUnits(0));

		
		private Dictionary<string, object> _dataToolTipOverlays = new Dictionary<string, object>();
		private List<string> _dataToolTipOverlaysList = new List<string>();

		private bool _IsHorizontalZoomEnabled = true;
		private bool _IsVerticalZoomEnabled = true;
		/// <summary>
		/// The default window starts at origin 0,0 with width and height 1, which is the full unit
		/// square.
		/// </summary>
		private Rect _WindowRect = new Rect(0, 0, 1, 1);
		private HorizontalAlignment _TitleAlignment = HorizontalAlignment.Center;
		private HorizontalAlignment _SubtitleAlignment = HorizontalAlignment.Center;
		private double _Resolution = double.NaN;
		private double _Thickness = double.NaN;
		private double _MarkerFillOpacity = double.NaN;
		private double _MarkerThickness = double.NaN;
		private MarkerAutomaticBehavior _MarkerAutomaticBehavior = MarkerAutomaticBehavior.Circle;
		private int _MarkerMaxCount = 400;
		private double _AreaFillOpacity = double.NaN;
		private double _TrendLineThickness = DeviceUtils.ToPixelUnits(1.5);
		private bool _AlignsGridLinesToPixels = true;
		private double _plotAreaMarginLeft = double.NaN;
		private double _plotAreaMarginTop = double.NaN;
		private double _plotAreaMarginRight = double.NaN;
		private double _plotAreaMarginBottom = double.NaN;
		private int _TrendLinePeriod = 7;
		private ToolTipType _ToolTipType = ToolTipType.Data;
		private double _CrosshairsLineThickness = double.NaN;
		private bool _CrosshairsAnnotationEnabled = true;
		/// <summary>
		/// A precision of -1 is not a valid digit count, so these annotation precisions start
		/// unassigned.
		/// </summary>
		private int _CrosshairsAnnotationXAxisPrecision = -1;
		private int _CrosshairsAnnotationYAxisPrecision = -1;
		private bool _ShouldPanOnMaximumZoom = true;
		private int _FinalValueAnnotationsPrecision = -1;
		/// <summary>
		/// These two callout paths start non-null. When callouts are visible and no callout items
		/// source is set, GetAnnotationLayers therefore builds one callout layer per chart series,
		/// unless both paths are later set to null along with the X and Y paths.
		/// </summary>
		private string _CalloutsLabelMemberPath = "CalloutLabel";
		private string _CalloutsContentMemberPath = "CalloutContent";
		private double _ValueLinesThickness = double.NaN;
		private double _HorizontalViewScrollbarStrokeThickness = double.NaN;
		private double _HorizontalViewScrollbarMaxOpacity = double.NaN;
		private double _HorizontalViewScrollbarCornerRadius = double.NaN;
		private double _HorizontalViewScrollbarHeight = double.NaN;
		private double _HorizontalViewScrollbarInset = double.NaN;
		private double _HorizontalViewScrollbarTrackStartInset = double.NaN;
		private double _HorizontalViewScrollbarTrackEndInset = double.NaN;
		private bool _HorizontalViewScrollbarShouldAddAutoTrackInsets = true;
		private double _VerticalViewScrollbarStrokeThickness = double.NaN;
		private double _VerticalViewScrollbarMaxOpacity = double.NaN;
		private double _VerticalViewScrollbarCornerRadius = double.NaN;
		private double _VerticalViewScrollbarWidth = double.NaN;
		private double _VerticalViewScrollbarInset = double.NaN;
		private double _VerticalViewScrollbarTrackStartInset = double.NaN;
		private double _VerticalViewScrollbarTrackEndInset = double.NaN;
		private bool _VerticalViewScrollbarShouldAddAutoTrackInsets = true;
		private double _WindowRectMinWidth = double.NaN;
		private double _WindowRectMinHeight = double.NaN;
		private double _WindowSizeMinWidth = double.NaN;
		private double _WindowSizeMinHeight = double.NaN;

        /// <summary>
        /// Initializes a new instance of the <see cref="DomainChart"/> class.
        /// </summary>
        public DomainChart()
        {
            // The queued-action list exists before anything else runs. InitializeDataAdapter then
            // runs before CreateAxes, as its documentation requires it to precede the other
            // initialization.
            this.QueuedActions = new List<Action>();
            this.InitializeDataAdapter();
            this.CreateAxes();
        }

		/// <summary>
		/// Performs the necessary initialization that must happen before other initialization functions can be called.
		/// This method is called as part of the instance constructor.
		/// </summary>
		protected virtual void InitializeDataAdapter()
		{
			// The adapter and all of its description collections are rebuilt here. The syncing
			// below therefore always targets this fresh adapter rather than an earlier one.
			this.SuggestedMarkerTypes = new List<MarkerType>();
			this.DataAdapter = new DataSeriesAdapter();

			// The backing fields are assigned directly, so every user-facing collection starts
			// empty before it is linked to the adapter.
			this._sortDescriptions = new ChartSortDescriptionCollection();
			this._groupSortDescriptions = new ChartSortDescriptionCollection();
			this._groupDescriptions = new ChartSortDescriptionCollection();
			this._summaryDescriptions = new ChartSummaryDescriptionCollection();
			this._filterExpressions = new FilterExpressionCollection();

			// Each user-facing collection mirrors into the matching adapter collection. The group
			// sort descriptions go to the adapter's PostSortDescriptions rather than to a
			// collection named for groups.
			this.SortDescriptions.SyncTarget = DataAdapter.SortDescriptions;
			this.GroupDescriptions.SyncTarget = DataAdapter.GroupDescriptions;
			this.FilterExpressions.SyncTarget = DataAdapter.FilterExpressions;
			this.SummaryDescriptions.SyncTarget = DataAdapter.SummaryDescriptions;
			this.GroupSortDescriptions.SyncTarget = DataAdapter.PostSortDescriptions;

			_sortGroupParser = new SortGroupParser();
			_summaryParser = new SummaryParser();

			// The initial collections are set to detach when their target changes. They can feed
			// the adapter at first and then let go once the target is replaced.
			_initialSortDescriptions = new ChartSortDescriptionCollection()
			{
				ShouldDetachOnTargetChange = true
			};

			_initialGroupSortDescriptions = new ChartSortDescriptionCollection()
			{
				ShouldDetachOnTargetChange = true
			};

			_initialGroupDescriptions = new ChartSortDescriptionCollection()
			{
				ShouldDetachOnTargetChange = true
			};

			_initialSummaryDescriptions = new ChartSummaryDescriptionCollection()
			{
				ShouldDetachOnTargetChange = true
			};

			_initialFilterExpressions = new FilterExpressionCollection()
			{
				ShouldDetachOnTargetChange = true
			};

			// An initial collection is linked only when its user-facing counterpart has no
			// entries, so user entries and initial entries are not both pushed to the same adapter
			// collection. Each flag is cleared whether or not the link was made.
			if (_shouldSyncInitialSortDescriptions)
			{
				if (this.SortDescriptions.All.Count == 0)
				{
					_initialSortDescriptions.SyncTarget = DataAdapter.SortDescriptions;
				}

				if (this.GroupSortDescriptions.All.Count == 0)
				{
					_initialGroupSortDescriptions.SyncTarget = DataAdapter.PostSortDescriptions;
				}

				_shouldSyncInitialSortDescriptions = false;
			}

			if (_shouldSyncInitialGroupDescriptions)
			{
				if (this.GroupDescriptions.All.Count == 0)
				{
					_initialGroupDescriptions.SyncTarget = DataAdapter.GroupDescriptions;
				}

				_shouldSyncInitialGroupDescriptions = false;
			}

			if (_shouldSyncInitialSummaryDescriptions)
			{
				if (this.SummaryDescriptions.All.Count == 0)
				{
					_initialSummaryDescriptions.SyncTarget = DataAdapter.SummaryDescriptions;
				}
				_shouldSyncInitialSummaryDescriptions = false;
			}
			
			// The included and excluded property lists are copied only when non-null. Otherwise
			// the adapter keeps whatever value it has.
			if (IncludedProperties != null)
			{
				DataAdapter.IncludedProperties = IncludedProperties;
			}

			if (ExcludedProperties != null)
			{
				DataAdapter.ExcludedProperties = ExcludedProperties;
			}

			// ToArray takes a snapshot. Later changes to SupportedDataSeries do not reach the
			// adapter until this method runs again.
			DataAdapter.SupportedSeriesTypes = SupportedDataSeries.ToArray();

			// The rules are cleared before they are refilled, so repeated runs do not leave
			// duplicate rules in the adapter.
			DataAdapter.Rules.Clear();
			foreach (IDataSeriesAdapterRule rule in SupportedDataRules)
			{
				DataAdapter.Rules.Add(rule);
			}
			
			// The handler is attached to the DataSeries collection of the adapter created in this
			// call.
			this.DataAdapter.DataSeries.CollectionChanged += OnDataSeriesChanged;
		}

		/// <summary>
		/// Gets or sets an internally used cache of supported marker types.
		/// </summary>
		protected List<MarkerType> SuggestedMarkerTypes { get; set; }

		#region Series

		/// <summary>
		/// Checks if the DomainChart supports the series type.
		/// </summary>
		/// <param name="seriesType">Type of the series.</param>
		/// <returns></returns>
		protected virtual bool IsSupported(DataSeriesType seriesType)
		{
			// FullStackMode is rejected even when SupportedDataSeries lists it. Every other type
			// is accepted only if it appears in that list.
			if (seriesType == DataSeriesType.FullStackMode)
				return false;
			return this.SupportedDataSeries.Contains(seriesType);
		}

		#endregion

		/// <summary>
		/// For internal use only.
		/// </summary>
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		[DontObfuscate]
		public virtual void NotifyResized()
		{
			// The resize notice reaches the inner chart through OnDataChart, so it is dropped
			// while no DataChart exists.
			this.OnDataChart(delegate(XamDataChart d) { d.NotifyContainerResized(); });
		}

		/// <summary>
		/// Notifies all data series within the view chart that their visual properties have changed and need to be re-requested.
		/// </summary>
		public void NotifyVisualPropertiesChanged()
		{
			// The loop covers every entry in the inner chart's Series, including annotation
			// layers, not only data series.
			this.OnDataChart(delegate(XamDataChart d)
			{
				for (int i = 0; i < d.Series.Count; i++)
				{
					d.Series[i].NotifyVisualPropertiesChanged();
				}
			});
		}



		/// <summary>
		/// Internally used to force updates in data processing.
		/// </summary>
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		public void Flush()
		{
			// Without an inner chart there is nothing to flush, and any pending repopulation stays
			// pending.
			if (this.DataChart == null)
				return;

			// A pending rebuild runs first, so the inner chart's flush processes the new series
			// rather than the stale ones.
			if (this.IsRepopulatingSeries)
			{
				this.RepopulateSeriesFromDataAdapter();
			}

			this.DataChart.Flush();
		}

        /// <summary>
        /// Hides the <see cref="ToolTipType.Item"/>.
        /// </summary>
		public void HideToolTip()
        {
            // With no inner chart there is no tooltip to hide, so the call returns without effect.
            if (this.DataChart == null)
                return;

            this.DataChart.HideToolTip();
        }

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>Informs of property changes of the current view.</summary>
        /// <param name="propertyName">The name of the property that has changed.</param>
		protected void RaisePropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
        #endregion


        #region Internal Helper Methods

        /// <summary>
        /// Executes the specified action for each series of the <see cref="DataChart"/>.
        /// </summary>
        /// <param name="action">The action to perform in on the series.</param>
        protected virtual void ForAllSeries(Action<Series> action)
        {
			// This overload wraps the indexed overload and drops the index. Null checks and
			// ordering come from that overload.
			this.ForAllSeries(delegate(Series series, int index)
			{
				action(series);
			});
		}

		/// <summary>
		/// Executes the specified action for each series of the <see cref="DataChart"/>.
		/// </summary>
		/// <param name="action">The action to perform in on the series.</param>
		protected virtual void ForAllSeries(Action<Series, int> action)
		{
			if (this.DataChart == null)
				return;

			// The index handed to the action is the series' position in DataChart.Series.
			for (int i = 0; i < this.DataChart.Series.Count; i++)
			{
				action(this.DataChart.Series[i], i);
			}
		}

		/// <summary>
		/// Executes the specified action for each non-internal series of the <see cref="DataChart"/>.
		/// </summary>
		/// <param name="action">The action to perform in on the series.</param>
		protected virtual void ForEachDataSeries(Action<Series> action)
		{
			// This overload delegates to the indexed version and ignores the index.
			this.ForEachDataSeries(delegate(Series series, int index)
			{
				action(series);
			});
		}

		/// <summary>
		/// Executes the specified action for each non-internal series of the <see cref="DataChart"/>.
		/// </summary>
		/// <param name="action">The action to perform in on the series.</param>
		protected virtual void ForEachDataSeries(Action<Series, int> action)
		{
			if (this.DataChart == null)
				return;

			for (int i = 0; i < this.DataChart.Series.Count; i++)
			{
				Series series = this.DataChart.Series[i];
				// Only series flagged as annotation hover layers are skipped. The index passed on
				// is still the position in the full Series list, so if series 0 is skipped, the
				// first call receives index 1.
				if (!series.IsAnnotationHoverLayer)
				{
					action(series, i);
				}
			}
		}

		/// <summary>
		/// Executes the specified action for each internal series of the <see cref="DataChart"/>.
		/// </summary>
		/// <param name="action">The action to perform in on the series.</param>
		protected virtual void ForEachAnnotationLayer(Action<Series> action)
		{
			this.ForEachAnnotationLayer(delegate(Series series, int index)
			{
				action(series);
			});
		}

		/// <summary>
		/// Executes the specified action for each internal series of the <see cref="DataChart"/>.
		/// </summary>
		/// <param name="action">The action to perform in on the series.</param>
		protected virtual void ForEachAnnotationLayer(Action<Series, int> action)
		{
			if (this.DataChart == null)
				return;

			for (int i = 0; i < this.DataChart.Series.Count; i++)
			{
				Series series = this.DataChart.Series[i];
				// The filter here is IsAnnotationLayer, which is a different flag from the one
				// ForEachDataSeries skips. Indices are positions in the full Series list.
				if (series.IsAnnotationLayer)
				{
					action(series, i);
				}
			}
		}

		#endregion


		#region Transitions


		/// <summary>
		/// Replays the series transitions if there is transition enabled for series appearance.
		/// </summary>
		public virtual void ReplayTransitionIn()
		{
			// Every series, annotation layers included, is asked to replay its transition.
			this.ForAllSeries(delegate(Series series)
			{
				series.ReplayTransitionIn();
			});
		}
        #endregion


        #region Data Chart Actions

        /// <summary>
        /// Performs the specified action on the internal <see cref="XamDataChart"/>.
        /// </summary>
        /// <param name="action">The action to perform.</param>
        protected virtual void OnDataChart(Action<XamDataChart> action)
        {
            // The overload chain ends in the three-argument version. That version runs the action
            // once on DataChart when it exists and never uses subCharts or propertyName itself.
            this.OnDataChart(action, true);
        }

        /// <summary>
        /// Performs the specified action on the internal <see cref="XamDataChart"/>.
        /// </summary>
        /// <param name="action">The action to perform.</param>
        /// <param name="subCharts">if set to <c>true</c> [sub charts].</param>
        protected virtual void OnDataChart(Action<XamDataChart> action, bool subCharts)
        {
            this.OnDataChart(action, subCharts, null);
        }

        /// <summary>
        /// Performs the specified action on the internal <see cref="XamDataChart"/>.
        /// </summary>
        /// <param name="action">The action to perform.</param>
        /// <param name="subCharts">if set to <c>true</c> [sub charts].</param>
        /// <param name="propertyName"></param>
        protected virtual void OnDataChart(Action<XamDataChart> action, bool subCharts, string propertyName)
        {
            if (this.DataChart == null)
                return;

            action(this.DataChart);
		}
		#endregion

		#region Data Chart Item Observation
		/// <summary>
		/// A data series is usable only when its suggested type passes IsSupported and it has
		/// non-null Data. Repopulation skips any series that fails either test.
		/// </summary>
		protected virtual bool IsValid(DataSeries ds)
        { 
            if (!this.IsSupported(ds.SuggestedSeries))
                return  false;

            if (ds.Data == null)
                return false;

            return true;
        }

		protected virtual bool IsChartReady()
		{
			if (this.DataChart == null)
				return false;

			return true;
		}

		/// <summary>
		/// Returns the name of a series based on the specified settings and data series.
		/// </summary>
		/// <param name="ds">The data series.</param>
		/// <returns></returns>
		protected virtual string GetSeriesName(DataSeries ds)
		{
			// The number is one more than the current series count. With two series already in the
			// chart, the name is "series_3_" followed by the suggested type's name.
			return "series" + "_" + (this.DataChart.Series.Count + 1).ToString() + "_" + ds.SuggestedSeries.ToString();
		}

		/// <summary>
		/// Returns the title to be shown on the legend and for internal labels on the <see cref="Markers"/>.
		/// </summary>
		/// <param name="ds">The data series.</param>
		/// <param name="resolvedSeries"></param>
		/// <returns></returns>
		protected virtual string GetSeriesTitle(DataSeries ds, DataSeriesType resolvedSeries)
		{
			// Skeleton-styled mock data replaces titles with a run of block characters. For draws
			// from 0 to 1 the length runs from 5 to 9; a draw of 0.6 gives 5 + Round(2.4) = 7
			// characters.
			if (this.IsDisplayingMockData && this.ShouldUseSkeletonStyleForMockData)
			{
				string stars = "";
				double length = 5 + Math.Round(_rand.NextDouble() * 4);
				for(int i = 0; i < length; i++)
				{
					stars += "█";
				}
				return stars;
			}
			// A missing or empty title falls back to the resolved type's name plus one more than
			// the current series count, such as the type name followed by "1" when the chart is
			// still empty.
			return string.IsNullOrEmpty(ds.Title) ? resolvedSeries.ToString() + (this.DataChart.Series.Count + 1).ToString() : ds.Title;
		}


		/// <summary>
		/// Returns the type of chart, used for telemetry.
		/// </summary>
		/// <returns></returns>
		protected internal virtual string GetChartTypeName()
		{
			// The base chart reports an empty type name. Derived charts return their own.
			return string.Empty;
		}

		/// <summary>
		/// Creates new <see cref="Series"/>, <see cref="Markers"/> and <see cref="Axes"/> based on the previosuly defined <see cref="SuggestedMarkerType"/>,
		/// <see cref="XAxisSuggestedLabelsLocation"/>, <see cref="YAxisSuggestedLabelsLocation"/>, <see cref="XAxisSuggestedTicksLocation"/> and <see cref="YAxisSuggestedTicksLocation"/>
		/// property values.
		/// </summary>
		protected virtual void RepopulateSeriesFromDataAdapter()
		{
			// Without an inner chart the pending flag is left set, so a later Flush can still run
			// the rebuild.
			if (this.DataChart == null)
				return;

			// The flag is cleared before the work starts, so a Flush triggered during the rebuild
			// does not start it again.
			this.IsRepopulatingSeries = false;

			// The reset happens before the items-source check, so a null ActualItemsSource leaves
			// the chart emptied rather than showing old series.
			this.ResetChart();

			if (ActualItemsSource == null)
				return;

			//update the list of suggested marker types
			List<MarkerType> suggestedMarkerTypes = new List<MarkerType>();
			// A marker type is gathered for every adapter data series, valid or not. The list
			// positions therefore match DataAdapter.DataSeries positions rather than the series
			// actually added.
			foreach (DataSeries ds in this.DataAdapter.DataSeries)
			{
				suggestedMarkerTypes.Add(this.GetMarkerType(ds.SuggestedMarker));
			}
			this.SuggestedMarkerTypes = suggestedMarkerTypes;

			// i counts only valid data series. If the first data series is invalid and the second
			// has Index -1, the second receives Index 0.
			int i = 0;
			
			foreach (DataSeries ds in this.DataAdapter.DataSeries)
			{
				if (!IsValid(ds))
					continue;

				// An index already set to zero or more is kept. Only negative indices are replaced
				// by the running count.
				if (ds.Index < 0)
					ds.Index = i;

				// The axes for a data series are prepared before its series is created.
				this.RepopulateAxisBasedOn(ds);

				this.RepopulateSeriesBasedOn(ds);

				i++;
			}

			// Annotation layers are added only after every data series is in the chart. The
			// per-series callout branch of GetAnnotationLayers walks DataChart.Series and pairs
			// each entry with a data series.
			UpdateAnnotationLayers();
			// Fixes init of final value annotation with null source collection on series.
			this.ForAllSeries(this.InitializeSeries);
		}
        #endregion

        #region Legacy

        #region DataChart Helper Methods

        /// <summary>
        /// Retrieves a series from another overlaid DomainChart.
        /// </summary>
        /// <param name="seriesType_">The type of series to retrieve from an overlaid chart.</param>
        /// <returns></returns>
		protected Series GetSeriesFromExternalChart(DataSeriesType seriesType_)
        {
			// Always returns null here, so callers never receive a series from an overlaid chart.
			return null;
        }

        #endregion

        #region Annotation Layers

        /// <summary>
        /// Each factory returns a new, unconfigured layer of one type. GetAnnotationLayers sets the
        /// layer up through AnnotationLayerProxy afterward.
        /// </summary>
        private Series CreateCalloutLayer()
        {
            return new CalloutLayer();
        }

        private Series CreateCrosshairLayer()
        {
            return new CrosshairLayer();
        }

        private Series CreateFinalValueLayer()
        {
            return new FinalValueLayer();
        }

        private Series CreateItemToolTipLayer()
        {
            return new ItemToolTipLayer();
        }

        private Series CreateCategoryToolTipLayer()
        {
            return new CategoryToolTipLayer();
        }

        private Series CreateDataToolTipLayer()
        {
            return new DataToolTipLayer();
        }

        private Series CreateValueLayer()
        {
            return new ValueLayer();
        }

        /// <summary>
        /// The proxy is created on first access and then reused for every layer this chart
        /// configures.
        /// </summary>
        protected IAnnotationLayerProxy AnnotationLayerProxy
        {
            get
            {
                if(_annotationLayerProxy == null) {
                    _annotationLayerProxy = new AnnotationLayerProxy();
                }
                return _annotationLayerProxy;
            }
        }

        /// <summary>
        /// Always true, so the guards in IsAnnotationLayer and GetAnnotationLayers never return
        /// early.
        /// </summary>
        private bool HasAnnotationLayerProxy
        {
            get { return true; }
        }

        /// <summary>
        /// Whether a series counts as an annotation layer is decided by the proxy's type match, not
        /// by flags on the series.
        /// </summary>
        private bool IsAnnotationLayer( Series series )
        {
            if(!HasAnnotationLayerProxy)
                return false;
            return this.AnnotationLayerProxy.MatchesType(series);
        }

        private void UpdateAnnotationLayers() 
        {
            // The empty prefix leaves layer names as the bare type name plus any counter.
            // Secondary layers such as callouts and tooltips are included, and the layers are
            // appended after the existing series in list order.
            System.Collections.Generic.List<Series> annotationLayers = this.GetAnnotationLayers("", true);
            if (annotationLayers != null)
            {
                for (int layer_index = 0; layer_index < annotationLayers.Count; layer_index++)
                {
                    this.DataChart.Series.Add(annotationLayers[layer_index]);
                }
            }
        }

		/// <summary>
		///  Checks if a horizontal crosshairs line is visible.
		/// </summary>
		/// <returns></returns>
		protected virtual bool IsCrosshairHorizontalLineVisible()
		{
			// The enum's default value, which is its zero member, counts as showing the line,
			// together with Both and Horizontal.
			return CrosshairsDisplayMode == default(CrosshairsDisplayMode) ||
			       CrosshairsDisplayMode == CrosshairsDisplayMode.Both ||
			       CrosshairsDisplayMode == CrosshairsDisplayMode.Horizontal;
		}

		/// <summary>
		///  Checks if a vertical crosshairs line is visible.
		/// </summary>
		/// <returns></returns>
		protected virtual bool IsCrosshairVerticalLineVisible()
		{
			// Mirrors the horizontal check: the default value, Both and Vertical show the vertical
			// line.
			return CrosshairsDisplayMode == default(CrosshairsDisplayMode) ||
			       CrosshairsDisplayMode == CrosshairsDisplayMode.Both ||
			       CrosshairsDisplayMode == CrosshairsDisplayMode.Vertical;
		}

        protected virtual bool IsAutoCalloutMode
        {
            // True when callouts are visible, have no items source, and at least one of the X and
            // Y member paths is null.
            get { return _CalloutsItemsSource == null && _CalloutsVisible && (_CalloutsXMemberPath == null || _CalloutsYMemberPath == null); }
        }

	    /// <summary>
		///  Returns a list of layers that will be added to the <see cref="DataChart"/>.
		/// </summary>
		/// <returns></returns>
		protected virtual System.Collections.Generic.List<Series> GetAnnotationLayers(string namePrefix, bool includeSecondaryLayers)
        {
            // Layers are returned in a fixed order: callouts, crosshair, final values, tooltip,
            // then value lines. UpdateAnnotationLayers appends them in that order.
            if (!HasAnnotationLayerProxy)
                return null;

            var result = new List<Series>();

            if (includeSecondaryLayers && _CalloutsVisible)
            {
                // The counter numbers the callout layer names and also selects the adapter data
                // series that goes with each layer.
                var counter = 1;
                if (_CalloutsItemsSource == null)
                {
                    // When any member path is set, one callout layer is built per current chart
                    // series. The nth chart series is paired by position with the nth adapter data
                    // series, and all of these layers share one collision channel name.
                    if (_CalloutsXMemberPath != null || _CalloutsYMemberPath != null || _CalloutsLabelMemberPath != null || _CalloutsContentMemberPath != null)
                    {
                        foreach (var ch in this.DataChart.Series)
                        {
                            var calloutLayer = CreateCalloutLayer();
                            this.AnnotationLayerProxy.SetTargetSeries(calloutLayer, ch);
                            this.AnnotationLayerProxy.SetCollisionChannel(calloutLayer, "MainChartCollisionChannel");
                            this.SetCalloutMemberPaths(calloutLayer, ch, this.DataAdapter.DataSeries[counter - 1]);
                            calloutLayer.Name = namePrefix + calloutLayer.GetType().Name + counter;
                            result.Add(calloutLayer);
                            counter++;
                        }
                    }
                    else
                    {
                        // With all four member paths null, a single automatically configured
                        // callout layer is built and named with counter 1.
                        var calloutLayer = CreateCalloutLayer();
                        this.ConfigureAutoCalloutLayer(calloutLayer, ShouldUseDedicatedLanesForCallouts);
                        calloutLayer.Name = namePrefix + calloutLayer.GetType().Name + counter;
                        result.Add(calloutLayer);
                    }
                }
                else
                {
                    // With a callout items source, one layer is built with no target series, and
                    // its member paths are set from the first adapter data series. With an empty
                    // prefix it is named "CalloutLayer1".
                    var calloutLayer = CreateCalloutLayer();
                    
                    this.SetCalloutMemberPaths(calloutLayer, null, this.DataAdapter.DataSeries[counter - 1]);

                    calloutLayer.Name = namePrefix + calloutLayer.GetType().Name + counter;
                    result.Add(calloutLayer);
                }
            }

            // A crosshair layer is created only for Auto, Horizontal, Vertical and Both; any other
            // mode adds none. Interpolation is the inverse of snapping to data, so snapping turns
            // interpolation off.
            switch (this._CrosshairsDisplayMode)
            {
                case CrosshairsDisplayMode.Auto:
                case CrosshairsDisplayMode.Horizontal:
                case CrosshairsDisplayMode.Vertical:
                case CrosshairsDisplayMode.Both:
                    var crosshairLayer = this.CreateCrosshairLayer();
                    this.AnnotationLayerProxy.SetCrosshairThickness(crosshairLayer, this._CrosshairsLineThickness);
                    this.AnnotationLayerProxy.SetCrosshairUseInterpolation(crosshairLayer, ! this._CrosshairsSnapToData);
                    this.AnnotationLayerProxy.SetCrosshairHorizontalLineVisibility(crosshairLayer, this.IsCrosshairHorizontalLineVisible()? Visibility.Visible: Visibility.Collapsed);
                    this.AnnotationLayerProxy.SetCrosshairHorizontalLineStroke(crosshairLayer, this._CrosshairsLineHorizontalStroke);
                    this.AnnotationLayerProxy.SetCrosshairVerticalLineVisibility(crosshairLayer, this.IsCrosshairVerticalLineVisible()? Visibility.Visible: Visibility.Collapsed);
                    this.AnnotationLayerProxy.SetCrosshairVerticalLineStroke(crosshairLayer, this._CrosshairsLineVerticalStroke);
                    this.AnnotationLayerProxy.SetCrosshairOnAxesEnabled(crosshairLayer, this._CrosshairsAnnotationEnabled);
                    this.AnnotationLayerProxy.SetCrosshairXAxisBackground(crosshairLayer, this._CrosshairsAnnotationXAxisBackground);
                    this.AnnotationLayerProxy.SetCrosshairXAxisForeground(crosshairLayer, this._CrosshairsAnnotationXAxisTextColor);
                    this.AnnotationLayerProxy.SetCrosshairYAxisBackground(crosshairLayer, this._CrosshairsAnnotationYAxisBackground);
                    this.AnnotationLayerProxy.SetCrosshairYAxisForeground(crosshairLayer, this._CrosshairsAnnotationYAxisTextColor);
                    this.AnnotationLayerProxy.SetCrosshairXAxisPrecision(crosshairLayer, this._CrosshairsAnnotationXAxisPrecision);
                    this.AnnotationLayerProxy.SetCrosshairYAxisPrecision(crosshairLayer, this._CrosshairsAnnotationYAxisPrecision);
                    result.Add(crosshairLayer);
                    break;
            }

            // The final value layer takes its colors and precision straight from the chart fields,
            // and -1 is passed through unchanged as the precision.
            if (this._FinalValueAnnotationsVisible)
            {
                var finalValueLayer = this.CreateFinalValueLayer();
                this.AnnotationLayerProxy.SetFinalValueBackground(finalValueLayer, this._FinalValueAnnotationsBackground);
                this.AnnotationLayerProxy.SetFinalValueForeground(finalValueLayer, this._FinalValueAnnotationsTextColor);
                this.AnnotationLayerProxy.SetFinalValuePrecision(finalValueLayer, this._FinalValueAnnotationsPrecision);
                result.Add(finalValueLayer);
            }

			if (includeSecondaryLayers)
			{
				// Only secondary layer sets receive a tooltip layer, and only for the Item,
				// Category and Data types. Any other tooltip type adds none.
				switch (this._ToolTipType)
				{
					case ToolTipType.Item:
						var itemTooltipLayer = this.CreateItemToolTipLayer();
						result.Add(itemTooltipLayer);
						break;
					case ToolTipType.Category:
						var catTooltipLayer = this.CreateCategoryToolTipLayer();
						result.Add(catTooltipLayer);
						break;
					case ToolTipType.Data:
						var dataTooltipLayer = this.CreateDataToolTipLayer();
						result.Add(dataTooltipLayer);
						break;
				}
			}

			if (this.ValueLines != null && this.ValueLines.Count > 0)
			{
				// Each value line gets its own layer. Brushes are matched by index and only when
				// one exists, so with three lines and two brushes the third layer keeps its
				// default brush.
				for (int i = 0; i < this.ValueLines.Count; i++)
				{
					ValueLayer valueLayer = this.CreateValueLayer() as ValueLayer;
					this.AnnotationLayerProxy.SetValueMode(valueLayer, this.ValueLines[i]);
					this.AnnotationLayerProxy.SetValueAxisAnnotationEnabled(valueLayer, true);
					if (this.ValueLinesBrushes != null && i < this.ValueLinesBrushes.Count)
					{
						this.AnnotationLayerProxy.SetBrush(valueLayer, this.ValueLinesBrushes[i]);
					}

					result.Add(valueLayer);
				}
			}

			// Layers left unnamed so far get the prefix plus their type name. The crosshair layer
			// with an empty prefix becomes "CrosshairLayer", while callout layers keep their
			// numbered names.
			foreach (Series s in result)
			{
				if (string.IsNullOrEmpty(s.Name))
				{
					s.Name = namePrefix + s.GetType().Name;
				}
			}
			return result;
		}
		#endregion

        #endregion
    }
}

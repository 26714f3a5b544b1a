/*
 * Pushes the wrapper's settings onto a hosted XamDataChart and its series, and re-raises the inner
 * chart's pointer and callout events as the wrapper's own. InitializeChart copies chart-level
 * values and subscribes to the chart's series mouse events, which forward to the
 * RaiseSeriesPointer* methods. For the current DataChart it also repopulates the series, and it
 * calls the override hooks last. InitializeSeries configures each series, hooks callout events
 * into RaiseCalloutStyleUpdating and RaiseCalloutRenderStyleUpdating, and ends by raising
 * SeriesAdded. QueueSingleInvoke and QueueWork defer actions through a ComponentContainer, and the
 * QueuedActions list stops duplicates. When mock data is shown in skeleton style, the brush
 * helpers return grayscale or transparent brushes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Toolbar;


namespace Infragistics.Controls.Charts
{
	internal abstract partial class DomainChart : IWidgetInternalObject, INotifyPropertyChanged, IDataLegendTarget, IToolbarTarget
	{
		/// <summary>
		/// Called when the pointer leaves a specific piece of a series area.
		/// </summary>
		public event DomainChartSeriesPointerEventHandler SeriesPointerLeave;

		/// <summary>
		/// Causes the SeriesPointerLeave ( ) events to occur manually for the specified series and item.
		/// </summary>
		/// <param name="series">Series the event is raised for.</param>
		/// <param name="item">Item to be passed to the DomainChartSeriesPointerEventArgs.</param>
		protected internal void RaiseSeriesPointerLeave(Series series, object item)
		{
			// Nothing is raised without a subscriber or with a null series, so handlers never
			// receive a null Series; the item may still be null.
			if (this.SeriesPointerLeave != null && series != null)
			{
				this.SeriesPointerLeave(this, new DomainChartSeriesPointerEventArgs(series, item));
			}
		}

		/// <summary>
		/// Called when the user moves the mouse pointer over a specific piece of a series area.
		/// </summary>
		[WidgetHighFrequencyEvent]
		public event DomainChartSeriesPointerEventHandler SeriesPointerMove;

		/// <summary>
		/// Causes the SeriesPointerMove ( ) events to occur manually for the specified series and item.
		/// </summary>
		/// <param name="series">Series the event is raised for.</param>
		/// <param name="item">Item to be passed to the DomainChartSeriesPointerEventArgs.</param>
		protected internal void RaiseSeriesPointerMove(Series series, object item)
		{
			if (this.SeriesPointerMove != null && series != null)
			{
				this.SeriesPointerMove(this, new DomainChartSeriesPointerEventArgs(series, item));
			}
		}

		/// <summary>
		/// Called when the user presses a specific piece of a series area.
		/// </summary>
		public event DomainChartSeriesPointerEventHandler SeriesPointerDown;

		/// <summary>
		/// Causes the SeriesPointerDown ( ) events to occur manually for the specified series and item.
		/// </summary>
		/// <param name="series">Series the event is raised for.</param>
		/// <param name="item">Item to be passed to the DomainChartSeriesPointerEventArgs.</param>
		protected internal void RaiseSeriesPointerDown(Series series, object item)
		{
			if (this.SeriesPointerDown != null && series != null)
			{
				this.SeriesPointerDown(this, new DomainChartSeriesPointerEventArgs(series, item));
			}
		}

		/// <summary>
		/// Called when the user releases a specific piece of a series area.
		/// </summary>
		public event DomainChartSeriesPointerEventHandler SeriesPointerUp;

		/// <summary>
		/// Causes the SeriesPointerUp ( ) events to occur manually for the specified series and item.
		/// </summary>
		/// <param name="series">Series the event is raised for.</param>
		/// <param name="item">Item to be passed to the DomainChartSeriesPointerEventArgs.</param>
		protected internal void RaiseSeriesPointerUp(Series series, object item)
		{
			if (this.SeriesPointerUp != null && series != null)
			{
				this.SeriesPointerUp(this, new DomainChartSeriesPointerEventArgs(series, item));
			}
		}

		/// <summary>
		/// occurs when any part of the shared Callout style is updating.
		/// </summary>
		[WidgetHighFrequencyEvent]
		public event CalloutStyleUpdatingEventHandler CalloutStyleUpdating;

		/// <summary>
		/// Fires the CalloutStyleUpdating event.
		/// </summary>
		protected internal void RaiseCalloutStyleUpdating(object series, CalloutStyleUpdatingEventArgs args)
		{
			// The series argument is only checked for null and is not forwarded; handlers get the
			// chart as sender and the args object unchanged.
			if (this.CalloutStyleUpdating != null && series != null)
			{
				this.CalloutStyleUpdating(this, args);
			}
		}

		/// <summary>
		/// occurs when any part of the CalloutRenderStyle is updating.
		/// </summary>
		[WidgetHighFrequencyEvent]
		public event CalloutRenderStyleUpdatingEventHandler CalloutRenderStyleUpdating;

		/// <summary>
		/// Fires the CalloutRenderStyleUpdating event.
		/// </summary>
		protected internal void RaiseCalloutRenderStyleUpdating(object series, CalloutRenderStyleUpdatingEventArgs args)
		{
			if (this.CalloutRenderStyleUpdating != null && series != null)
			{
				this.CalloutRenderStyleUpdating(this, args);
			}
		}

		/// <summary>
		/// Holds the delegates handed to QueueSingleInvoke that have been scheduled and not yet
		/// run. It must be assigned before QueueSingleInvoke is called, because that method
		/// dereferences it without a null check.
		/// </summary>
		private System.Collections.Generic.List<Action>QueuedActions
		{
			get;
			set;
		}

		protected internal void QueueSingleInvoke(Action action)
		{
			if (!this.QueuedActions.Contains(action))
			{
				this.QueuedActions.Add(action);
				// A fresh local flag starting at false makes QueueWork always attempt to schedule;
				// it does not share the coalescing state of any other caller.
				bool pending = false;
				// The action is removed from QueuedActions after it runs, or at once when nothing
				// could be scheduled, so a repeat request for the same delegate while it is still
				// queued is dropped. Delegate equality
				// decides duplicates, so two separately created lambdas with the same body are
				// both queued.
				this.QueueWork(() => { action.Invoke(); this.QueuedActions.Remove(action); }, ref pending);
				// QueueWork leaves pending false when the container is not a ComponentContainer,
				// and then the wrapped action never runs. Removing the entry here stops it from
				// blocking later requests for the same delegate.
				if (!pending)
				{
					this.QueuedActions.Remove(action);
				}
			}
		}

		/// <summary>
		/// The pending flag belongs to the caller. While it is true, further calls are ignored, so
		/// a caller that keeps the flag in a field coalesces repeated requests. This method never
		/// clears the flag after the action runs, so the caller must reset it. The flag stays true
		/// only when the action was handed to the container's MakePending; otherwise it is set back
		/// to false and the action is not run.
		/// </summary>
		protected internal void QueueWork(Action action, ref bool pending)
		{
			if (!pending)
			{
				pending = true;
				if (this.Container is Portable.ComponentContainer)
				{
					((Portable.ComponentContainer)this.Container).MakePending(action, null);
				}
				else
				{
					pending = false;
				}
			}
		}

		#region Chart Members

		/// <summary>
		/// Subclasses return false to force vertical zoom off on the inner chart, whatever
		/// IsVerticalZoomEnabled says.
		/// </summary>
		protected virtual bool IsVerticalZoomAllowed
		{
			get { return true; }
		}

		protected virtual void InitializeChart(XamDataChart dataChart)
		{
			// Brushes, outlines, scrollbar styling, window limits, WindowRect, titles and series
			// repopulation apply only when the chart passed in is the current DataChart. Markers,
			// legend, zoom, margin modes, alignments and the event forwarding apply to any chart
			// passed in.
			bool isCurChart = dataChart == this.DataChart;

			if (isCurChart)
			{
				dataChart.Brushes = this.ActualBrushes;
			}

			if (isCurChart)
			{
				dataChart.Outlines = this.ActualOutlines;
			}

			dataChart.MarkerBrushes = MarkerBrushes;
			dataChart.MarkerOutlines = MarkerOutlines;
			dataChart.MarkerAutomaticBehavior = this.MarkerAutomaticBehavior;
			dataChart.Legend = this.Legend;

			dataChart.IsHorizontalZoomEnabled = this.IsHorizontalZoomEnabled;

			// For example, IsVerticalZoomEnabled true with IsVerticalZoomAllowed false gives
			// false, so both must be true to enable vertical zoom.
			dataChart.IsVerticalZoomEnabled = this.IsVerticalZoomEnabled && this.IsVerticalZoomAllowed;
			dataChart.ShouldPanOnMaximumZoom = this.ShouldPanOnMaximumZoom;

			if (isCurChart)
			{
				dataChart.HorizontalViewScrollbarMode = this.HorizontalViewScrollbarMode;
				dataChart.VerticalViewScrollbarMode = this.VerticalViewScrollbarMode;
				dataChart.HorizontalViewScrollbarCornerRadius = this.HorizontalViewScrollbarCornerRadius;
				dataChart.HorizontalViewScrollbarFill = this.HorizontalViewScrollbarFill;
				dataChart.HorizontalViewScrollbarHeight = this.HorizontalViewScrollbarHeight;
				dataChart.HorizontalViewScrollbarInset = this.HorizontalViewScrollbarInset;
				dataChart.HorizontalViewScrollbarMaxOpacity = this.HorizontalViewScrollbarMaxOpacity;
				dataChart.HorizontalViewScrollbarOutline = this.HorizontalViewScrollbarOutline;
				dataChart.HorizontalViewScrollbarPosition = this.HorizontalViewScrollbarPosition;
				dataChart.HorizontalViewScrollbarShouldAddAutoTrackInsets = this.HorizontalViewScrollbarShouldAddAutoTrackInsets;
				dataChart.HorizontalViewScrollbarStrokeThickness = this.HorizontalViewScrollbarStrokeThickness;
				dataChart.HorizontalViewScrollbarTrackEndInset = this.HorizontalViewScrollbarTrackEndInset;
				dataChart.HorizontalViewScrollbarTrackStartInset = this.HorizontalViewScrollbarTrackStartInset;
				dataChart.VerticalViewScrollbarCornerRadius = this.VerticalViewScrollbarCornerRadius;
				dataChart.VerticalViewScrollbarFill = this.VerticalViewScrollbarFill;
				dataChart.VerticalViewScrollbarWidth = this.VerticalViewScrollbarWidth;
				dataChart.VerticalViewScrollbarInset = this.VerticalViewScrollbarInset;
				dataChart.VerticalViewScrollbarMaxOpacity = this.VerticalViewScrollbarMaxOpacity;
				dataChart.VerticalViewScrollbarOutline = this.VerticalViewScrollbarOutline;
				dataChart.VerticalViewScrollbarPosition = this.VerticalViewScrollbarPosition;
				dataChart.VerticalViewScrollbarShouldAddAutoTrackInsets = this.VerticalViewScrollbarShouldAddAutoTrackInsets;
				dataChart.VerticalViewScrollbarStrokeThickness = this.VerticalViewScrollbarStrokeThickness;
				dataChart.VerticalViewScrollbarTrackEndInset = this.VerticalViewScrollbarTrackEndInset;
				dataChart.VerticalViewScrollbarTrackStartInset = this.VerticalViewScrollbarTrackStartInset;
				dataChart.WindowRectMinHeight = this.WindowRectMinHeight;
				dataChart.WindowRectMinWidth = this.WindowRectMinWidth;
				dataChart.WindowSizeMinWidth = this.WindowSizeMinWidth;
				dataChart.WindowSizeMinHeight = this.WindowSizeMinHeight;
			}

			dataChart.SeriesPlotAreaMarginHorizontalMode = this.SeriesPlotAreaMarginHorizontalMode;
			dataChart.SeriesPlotAreaMarginVerticalMode = this.SeriesPlotAreaMarginVerticalMode;

			// A data legend stored before the chart existed is attached now.
			// AttachDataLegendOverride is expected to set _isLegendAttached, which ReleaseChart
			// checks later.
			if (null != _attachedLegend && !_isLegendAttached)
			{
				this.AttachDataLegendOverride(_attachedLegend);
			}

			// The container is propagated to the view before the highlighting values are set, and
			// only when one of them actually differs from the chart's current value.
			if (dataChart.HighlightingMode != this.HighlightingMode ||
				dataChart.HighlightingBehavior != this.HighlightingBehavior)
			{
				dataChart.View.EnsureContainerPropagated(this.Container);
				dataChart.HighlightingMode = this.HighlightingMode;
				dataChart.HighlightingBehavior = this.HighlightingBehavior;
			}

			// NaN in a margin means unset: the chart keeps its own margin on that side, and the
			// other sides are still applied.
			dataChart.ComputedPlotAreaMarginMode = ResolveComputedPlotAreaMarginMode();
			if (!double.IsNaN(this.PlotAreaMarginLeft)) dataChart.PlotAreaMarginLeft = this.PlotAreaMarginLeft;
			if (!double.IsNaN(this.PlotAreaMarginTop)) dataChart.PlotAreaMarginTop = this.PlotAreaMarginTop;
			if (!double.IsNaN(this.PlotAreaMarginRight)) dataChart.PlotAreaMarginRight = this.PlotAreaMarginRight;
			if (!double.IsNaN(this.PlotAreaMarginBottom)) dataChart.PlotAreaMarginBottom = this.PlotAreaMarginBottom;

			dataChart.LegendHighlightingMode = this.LegendHighlightingMode;

			// Each call to InitializeChart adds a new set of these forwarding handlers to the
			// chart passed in.
			dataChart.SeriesMouseEnter += (o, e) =>
			{
				RaiseSeriesPointerEnter(e.Series, e.Item);
			};

			dataChart.SeriesMouseLeave += (o, e) =>
			{
				RaiseSeriesPointerLeave(e.Series, e.Item);
			};

			dataChart.SeriesMouseMove += (o, e) =>
			{
				RaiseSeriesPointerMove(e.Series, e.Item);
			};

			dataChart.SeriesMouseLeftButtonDown += (o, e) =>
			{
				RaiseSeriesPointerDown(e.Series, e.Item);
			};

			dataChart.SeriesMouseLeftButtonUp += (o, e) =>
			{
				RaiseSeriesPointerUp(e.Series, e.Item);
			};

			if (isCurChart)
				dataChart.WindowRect = this.WindowRect;

			if (isCurChart)
				dataChart.Title = this.Title;

			dataChart.TitleHorizontalAlignment = this.TitleAlignment;

			if (isCurChart)
				dataChart.Subtitle = this.Subtitle;

			dataChart.SubtitleHorizontalAlignment = this.SubtitleAlignment;

			dataChart.AlignsGridLinesToPixels = this.AlignsGridLinesToPixels;
			dataChart.AnimateSeriesWhenAxisRangeChanges = this.AnimateSeriesWhenAxisRangeChanges;

			// Series are rebuilt only for the current chart, after the chart-level values above
			// are in place and before the override hooks run.
			if (dataChart == this.DataChart)
			{
				RepopulateSeriesFromDataAdapter();
			}

			// The overrides run last, so subclass and platform code can replace any value set
			// above.
			this.InitializeChartOverride(dataChart);
			this.InitializeChartOverridePlatform(dataChart);
		}

		/// <summary>
		/// Skeleton styling applies only while mock data is enabled, skeleton style is on and
		/// ItemsSource is null. In that case a new collection of grayscale copies is returned and
		/// the input collection is left untouched. A null input yields null; otherwise the same
		/// collection is returned.
		/// </summary>
		protected BrushCollection ResolveBrushCollection(BrushCollection brushes)
		{
			if (this.ShouldDisplayMockData &&
				this.ShouldUseSkeletonStyleForMockData &&
				(null == this.ItemsSource))
			{
				if (null == brushes)
				{
					return null;
				}

				var result = new BrushCollection();
				foreach (var brush in brushes)
				{
					var newBrush = BrushUtil.ToGrayscale(brush);
					result.Add(newBrush);
				}

				return result;
			}

			return brushes;
		}

		protected Portable.Graphics.Media.Brush ResolvePossiblyTransparentBrush(Portable.Graphics.Media.Brush brush)
		{
			if (this.ShouldDisplayMockData &&
				this.ShouldUseSkeletonStyleForMockData &&
				(null == this.ItemsSource))
			{
				// Alpha 0 makes the brush fully transparent, hiding the element during skeleton
				// display.
				return BrushUtil.FromArgb(0, 0, 0, 0);
			}

			return brush;
		}

		/// <summary>
		/// NaN values leave the series' own setting in place. The general Thickness skips
		/// annotation layers. The crosshair and value-line thicknesses then apply only to their
		/// matching annotation layers.
		/// </summary>
		protected virtual void InitializeSeries(Series series, int index)
		{
			if (!double.IsNaN(Resolution))
				series.Resolution = Resolution;

			if (!double.IsNaN(Thickness) && !series.IsAnnotationLayer)
				series.Thickness = Thickness;

			if (!double.IsNaN(this.CrosshairsLineThickness) && series.IsAnnotationCrosshairLayer)
				series.Thickness = this.CrosshairsLineThickness;

			if (!double.IsNaN(this.ValueLinesThickness) && series.IsAnnotationValueLayer)
				series.Thickness = this.ValueLinesThickness;

			series.LegendItemBadgeShape = this.LegendItemBadgeShape;
			series.LegendItemBadgeMode = this.LegendItemBadgeMode;

			series.OutlineMode = OutlineMode;

			series.UpdateMarkerOutlineMode(this.MarkerOutlineMode);

			series.UpdateMarkerFillMode(this.MarkerFillMode);

			series.MarkerFillOpacity = MarkerFillOpacity;


			if (!double.IsNaN(MarkerThickness))
				series.UpdateMarkerThickness(this.MarkerThickness);

			if (!double.IsNaN(AreaFillOpacity))
				series.AreaFillOpacity = this.AreaFillOpacity;

			if (series.IsUsableInLegend)
			{
				series.Legend = this.Legend;
			}

			if (series is IUnknownValuePlotting)
			{
				((IUnknownValuePlotting)series).UnknownValuePlotting = this.UnknownValuePlotting;
			}

			series.IsHighlightingEnabled = this.IsSeriesHighlightingEnabled;


			// Callout layers forward their style events to RaiseCalloutStyleUpdating, which passes
			// them on only when the series argument is non-null and the event has subscribers.
			if (IsAnnotationLayer(series) && AnnotationLayerProxy.IsCalloutLayer(series))
			{
				AnnotationLayerProxy.SetCalloutStyleUpdatingEventEnabled(series, this.CalloutStyleUpdatingEventEnabled);
				AnnotationLayerProxy.AddCalloutStyleUpdating(series, new CalloutStyleUpdatingEventHandler(this.RaiseCalloutStyleUpdating));
			}

			if (IsAnnotationLayer(series) && AnnotationLayerProxy.IsCalloutLayer(series))
			{
				// The render-style event's enabled state is set from the same
				// CalloutStyleUpdatingEventEnabled flag as the style event above.
				AnnotationLayerProxy.SetCalloutRenderStyleUpdatingEventEnabled(series, this.CalloutStyleUpdatingEventEnabled);
				AnnotationLayerProxy.AddCalloutRenderStyleUpdating(series, new CalloutRenderStyleUpdatingEventHandler(this.RaiseCalloutRenderStyleUpdating));
			}

			if (IsAnnotationLayer(series) && AnnotationLayerProxy.IsDataToolTipLayer(series))
			{
				ApplyDataTooltipOverlays(series);
			}

			// Markers and trend lines use the series index to pick from the chart-level lists, so
			// the same index must be passed consistently for stable styling.
			ApplyMarkers(series, index);

			ApplyTrendLines(series, index);

			this.InitializeSeriesOverride(series, index);
			this.InitializeSeriesOverridePlatform(series, index);

			// SeriesAdded is raised only after every setting and override hook has run, so
			// listeners see a fully configured series.
			this.RaiseSeriesAdded(series);
		}

		protected bool AreAxesInitialized => _areAxesInitialized;

		/// <summary>
		/// The flag is set before InitializeAxes runs, so a reentrant call made during axis setup
		/// returns at once. Axes are initialized once until the flag is cleared elsewhere.
		/// </summary>
		protected void EnsureAxesInitialized()
		{
			if (!_areAxesInitialized)
			{
				_areAxesInitialized = true;

				this.InitializeAxes();
			}
		}

		protected virtual void InitializeAxes()
		{
			this.InitializeAxesOverride();
			this.InitializeAxesOverridePlatform();
		}

		protected virtual void ReleaseChart(XamDataChart dataChart)
		{
			// The attached flag is cleared even when dataChart is null, so the next
			// InitializeChart reattaches the stored legend. ResetChart runs in every case.
			if (_isLegendAttached && (null != _attachedLegend))
			{
				_isLegendAttached = false;

				if (null != dataChart)
				{
					((IDataLegendTarget)dataChart).DetachDataLegend(_attachedLegend);
				}
			}

			this.ResetChart(dataChart);
		}

		protected void ApplyTrendLines(Series series, int index)
		{
			var trendSeries = series as ITrendLineSeries;
			if (null != trendSeries)
			{
				// GetModulus selects the brush for this index from TrendLineBrushes; the
				// thickness, type and period are shared by all trend-line series.
				trendSeries.TrendLineBrush = Portable.ArrayUtil.GetModulus(this.TrendLineBrushes, index);
				trendSeries.TrendLineThickness = this.TrendLineThickness;
				trendSeries.TrendLineType = this.TrendLineType;
				trendSeries.TrendLinePeriod = this.TrendLinePeriod;
			}
		}

		/// <summary>
		/// Explicit MarkerTypes take priority, then SuggestedMarkerTypes; with neither, the result
		/// is None for markerless-preferring series and Automatic otherwise. A suggested Unset is
		/// resolved per series: None if markerless is preferred, else ResolveDefaultMarkerType. For
		/// example, with no MarkerTypes and a suggested Unset for a series that does not prefer
		/// markerless, the default override yields Automatic. Automatic becomes None when series is
		/// null.
		/// </summary>
		protected virtual MarkerType ResolveMarkerType(Series series, int index)
		{
			if (null == this.MarkerTypes || 0 == this.MarkerTypes.Count)
			{
				if (null == this.SuggestedMarkerTypes || 0 == this.SuggestedMarkerTypes.Count)
				{
					return null != series && series.IsMarkerlessDisplayPreferred ? MarkerType.None : MarkerType.Automatic;
				}

				MarkerType result = Portable.ArrayUtil.GetModulus(this.SuggestedMarkerTypes, index);
				if (result == MarkerType.Unset && null != series)
				{
					result = series.IsMarkerlessDisplayPreferred ? MarkerType.None : ResolveDefaultMarkerType(series);
				}

				if (result == MarkerType.Automatic)
				{
					return null == series ? MarkerType.None : MarkerType.Automatic;
				}
				return result;
			}

			return Portable.ArrayUtil.GetModulus(this.MarkerTypes, index);
		}

		/// <summary>
		/// This is the fallback for a suggested Unset entry; subclasses can give a type-specific
		/// default here.
		/// </summary>
		protected virtual MarkerType ResolveDefaultMarkerType(Series series)
		{
			return MarkerType.Automatic;
		}

		#endregion

		#region Platform-Specific

		/// <summary>
		/// These are empty platform hooks that InitializeChart and InitializeAxes call after the
		/// shared overrides. Being private, they cannot be overridden, unlike
		/// InitializeSeriesOverridePlatform.
		/// </summary>
		private void InitializeChartOverridePlatform(XamDataChart dataChart)
		{
		}

		private void InitializeAxesOverridePlatform()
		{
		}

		protected virtual void InitializeSeriesOverridePlatform(Series series, int index)
		{
		}

		/// <summary>
		/// A real ItemsSource always wins. Mock data is used only when ShouldDisplayMockData is
		/// set, and in the base class ResolveMockData returns null, so the result is null either
		/// way.
		/// </summary>
		protected virtual object ResolveItemsSource()
		{
			if (null != this.ItemsSource)
				return this.ItemsSource;

			if (this.ShouldDisplayMockData)
				return this.ResolveMockData();

			return null;
		}

		/// <summary>
		/// ResolveMockData is called on every read, and because the base returns null, this is
		/// false unless a subclass supplies mock data.
		/// </summary>
		protected virtual bool IsDisplayingMockData => null == this.ItemsSource && this.ShouldDisplayMockData && null != this.ResolveMockData();

		protected virtual IEnumerable ResolveMockData()
		{
			return null;
		}
		#endregion


	}
}

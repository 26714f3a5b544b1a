/*
 * Forwards each property change on the domain chart to the wrapped chart, its series and axes, the
 * data adapter or the data tooltip layers, after first raising PropertyChanged. OnPropertyUpdated
 * switches on the property name, and each case either copies the new value onto the target or
 * recomputes a derived value such as the actual items source, brushes or outlines. Data tooltip
 * settings go into an ordered overlay store, and the whole store is replayed onto every data
 * tooltip annotation layer. The marker type and value line collections are subscribed to, so that
 * editing them in place triggers the same reapplication or series repopulation. Sort and group
 * strings are parsed into the initial sort description collections.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

using Infragistics.Win.DataVisualization.DataSource;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Toolbar;

namespace Infragistics.Controls.Charts
{
	internal abstract partial class DomainChart : IWidgetInternalObject, INotifyPropertyChanged, IDataLegendTarget, IToolbarTarget
	{
		

/// <summary>
/// Every call raises PropertyChanged before the switch, so listeners run before the chart, series
/// or adapter have been updated. Property names matched by no case still reach the override hooks
/// and the toolbar provider at the end.
/// </summary>
protected virtual void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
		{
			// The event is raised only when a handler is attached, which avoids invoking a null
			// delegate.
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			// Each case reads the current value from this object's property rather than from
			// newValue, except the chart, marker type and value line cases, which also need
			// oldValue.
			switch (propertyName)
			{
			// The old chart is released before the new one is initialized. The "as" casts turn a
			// null or non-XamDataChart value into null for either call.
			case DataChartPropertyName:
				this.ReleaseChart(oldValue as XamDataChart);
				this.InitializeChart(newValue as XamDataChart);
				break;
			// Both mock-data flags lead to the same work: the items source, brushes and outlines
			// are all resolved again, because each is computed through a Resolve method and not
			// copied.
			case ShouldUseSkeletonStyleForMockDataPropertyName:
			case ShouldDisplayMockDataPropertyName:
				this.ActualItemsSource = this.ResolveItemsSource();
				this.ActualBrushes = this.ResolveBrushCollection(this.Brushes);
				this.ActualOutlines = this.ResolveBrushCollection(this.Outlines);
				break;
			// Unlike most cases, this one and the outlines case pass true and the property name as
			// extra arguments to OnDataChart.
			case ActualBrushesPropertyName:
				this.OnDataChart(chart =>
				{
					chart.Brushes = this.ActualBrushes;
                }, true, propertyName);
				break;
			case ActualOutlinesPropertyName:
				this.OnDataChart(chart =>
				{
					chart.Outlines = this.ActualOutlines;
                }, true, propertyName);
				break;
			// While mock data is displayed, brushes and outlines are resolved again along with the
			// new source. Only after that does the data adapter receive the actual items source.
			case ActualItemsSourcePropertyName:
				if (this.ShouldDisplayMockData)
				{
					this.ActualBrushes = this.ResolveBrushCollection(this.Brushes);
					this.ActualOutlines = this.ResolveBrushCollection(this.Outlines);
				}
				this.DataAdapter.ItemsSource = this.ActualItemsSource;
				break;
			// ItemsSource is not handed to the adapter here. It is resolved into
			// ActualItemsSource, and only the ActualItemsSource case assigns the adapter.
			case ItemsSourcePropertyName:
				this.ActualItemsSource = this.ResolveItemsSource();
				break;
			// Included and excluded property lists go straight to the data adapter, not to the
			// chart.
			case IncludedPropertiesPropertyName:
				this.DataAdapter.IncludedProperties = this.IncludedProperties;
				break;
			case ExcludedPropertiesPropertyName:
				this.DataAdapter.ExcludedProperties = this.ExcludedProperties;
				break;
			// User brushes and outlines are never pushed to the chart directly. They are resolved
			// into their Actual counterparts, and those are what the chart receives.
			case BrushesPropertyName:
				this.ActualBrushes = this.ResolveBrushCollection(this.Brushes);
				break;
			case OutlinesPropertyName:
				this.ActualOutlines = this.ResolveBrushCollection(this.Outlines);
				break;
			// Legend, highlighting and badge settings are copied one to one onto the chart through
			// OnDataChart with its default arguments.
			case LegendPropertyName:
				this.OnDataChart(chart =>
				{
					chart.Legend = this.Legend;
                });
				break;
			case HighlightingModePropertyName:
				this.OnDataChart(chart =>
				{
					chart.HighlightingMode = this.HighlightingMode;
                });
				break;
			case HighlightingBehaviorPropertyName:
				this.OnDataChart(chart =>
				{
					chart.HighlightingBehavior = this.HighlightingBehavior;
                });
				break;
			case LegendHighlightingModePropertyName:
				this.OnDataChart(chart =>
				{
					chart.LegendHighlightingMode = this.LegendHighlightingMode;
                });
				break;
			case LegendItemBadgeShapePropertyName:
				this.OnDataChart(chart =>
				{
					chart.LegendItemBadgeShape = this.LegendItemBadgeShape;
                });
				break;
			case LegendItemBadgeModePropertyName:
				this.OnDataChart(chart =>
				{
					chart.LegendItemBadgeMode = this.LegendItemBadgeMode;
                });
				break;
			// Each side of the plot area margin is forwarded on its own, so changing one side
			// leaves the other three on the chart as they were.
			case PlotAreaMarginLeftPropertyName:
				this.OnDataChart(chart =>
				{
					chart.PlotAreaMarginLeft = this.PlotAreaMarginLeft;
                });
				break;
			case PlotAreaMarginTopPropertyName:
				this.OnDataChart(chart =>
				{
					chart.PlotAreaMarginTop = this.PlotAreaMarginTop;
                });
				break;
			case PlotAreaMarginRightPropertyName:
				this.OnDataChart(chart =>
				{
					chart.PlotAreaMarginRight = this.PlotAreaMarginRight;
                });
				break;
			case PlotAreaMarginBottomPropertyName:
				this.OnDataChart(chart =>
				{
					chart.PlotAreaMarginBottom = this.PlotAreaMarginBottom;
                });
				break;
			// The chart's margin mode comes from ResolveComputedPlotAreaMarginMode and is not a
			// direct copy of a single property.
			case ComputedPlotAreaMarginModePropertyName:
				this.OnDataChart(chart =>
				{
					chart.ComputedPlotAreaMarginMode = this.ResolveComputedPlotAreaMarginMode();
                });
				break;
			case IsHorizontalZoomEnabledPropertyName:
				this.OnDataChart(chart =>
				{
					chart.IsHorizontalZoomEnabled = this.IsHorizontalZoomEnabled;
                });
				break;
			case IsVerticalZoomEnabledPropertyName:
				this.OnDataChart(chart =>
				{
					chart.IsVerticalZoomEnabled = this.IsVerticalZoomEnabled;
                });
				break;
			// The window rect, the window size limits, the title and the subtitle all call
			// OnDataChart with false as the second argument, unlike the plain setters around them.
			case WindowRectPropertyName:
				this.OnDataChart(chart =>
				{
					chart.WindowRect = this.WindowRect;
                }, false);
				break;
			case WindowRectMinWidthPropertyName:
				this.OnDataChart(chart =>
				{
					chart.WindowRectMinWidth = this.WindowRectMinWidth;
                }, false);
				break;
			case WindowRectMinHeightPropertyName:
				this.OnDataChart(chart =>
				{
					chart.WindowRectMinHeight = this.WindowRectMinHeight;
                }, false);
				break;
			case WindowSizeMinWidthPropertyName:
				this.OnDataChart(chart =>
				{
					chart.WindowSizeMinWidth = this.WindowSizeMinWidth;
                }, false);
				break;
			case WindowSizeMinHeightPropertyName:
				this.OnDataChart(chart =>
				{
					chart.WindowSizeMinHeight = this.WindowSizeMinHeight;
                }, false);
				break;
			case TitlePropertyName:
				this.OnDataChart(chart =>
				{
					chart.Title = this.Title;
                }, false);
				break;
			case SubtitlePropertyName:
				this.OnDataChart(chart =>
				{
					chart.Subtitle = this.Subtitle;
                }, false);
				break;
			// TitleAlignment and SubtitleAlignment are assigned to the chart's horizontal
			// alignment properties.
			case TitleAlignmentPropertyName:
				this.OnDataChart(chart =>
				{
					chart.TitleHorizontalAlignment = this.TitleAlignment;
                });
				break;
			case SubtitleAlignmentPropertyName:
				this.OnDataChart(chart =>
				{
					chart.SubtitleHorizontalAlignment = this.SubtitleAlignment;
                });
				break;
			// Only series that implement IUnknownValuePlotting receive the setting; other series
			// are skipped without error.
			case UnknownValuePlottingPropertyName:
				this.ForAllSeries(series =>
				{
					if (series is IUnknownValuePlotting)
					{
						((IUnknownValuePlotting)series).UnknownValuePlotting = this.UnknownValuePlotting;
					}
                });
				break;
			case IsSeriesHighlightingEnabledPropertyName:
				this.ForAllSeries(series =>
				{
					series.IsHighlightingEnabled = this.IsSeriesHighlightingEnabled;
                });
				break;
			// A NaN Thickness exits the switch early, so series keep their own thickness, while
			// the hooks after the switch still run. For example, Thickness = 2 sets 2 on each data
			// series, and Thickness = NaN changes no series.
			case ThicknessPropertyName:
				if (double.IsNaN(this.Thickness))
				{
					break;
				}
				this.ForEachDataSeries(series =>
				{
					series.Thickness = this.Thickness;
                });
				break;
			case OutlineModePropertyName:
				this.ForEachDataSeries(series =>
				{
					series.OutlineMode = this.OutlineMode;
                });
				break;
			case MarkerFillOpacityPropertyName:
				this.ForEachDataSeries(series =>
				{
					series.MarkerFillOpacity = this.MarkerFillOpacity;
                });
				break;
			// The same NaN guard applies here, but the value reaches each data series through
			// UpdateMarkerThickness rather than by assigning a property.
			case MarkerThicknessPropertyName:
				if (double.IsNaN(this.MarkerThickness))
				{
					break;
				}
				this.ForEachDataSeries(series =>
				{
					series.UpdateMarkerThickness(this.MarkerThickness);
                });
				break;
			case MarkerOutlineModePropertyName:
				this.ForEachDataSeries(series =>
				{
					series.UpdateMarkerOutlineMode(this.MarkerOutlineMode);
                });
				break;
			case MarkerFillModePropertyName:
				this.ForEachDataSeries(series =>
				{
					series.UpdateMarkerFillMode(this.MarkerFillMode);
                });
				break;
			// Resolution and AreaFillOpacity use the same NaN guard as Thickness, but they iterate
			// with ForAllSeries instead of ForEachDataSeries.
			case ResolutionPropertyName:
				if (double.IsNaN(this.Resolution))
				{
					break;
				}
				this.ForAllSeries(series =>
				{
					series.Resolution = this.Resolution;
                });
				break;
			case AreaFillOpacityPropertyName:
				if (double.IsNaN(this.AreaFillOpacity))
				{
					break;
				}
				this.ForAllSeries(series =>
				{
					series.AreaFillOpacity = this.AreaFillOpacity;
                });
				break;
			// One flag drives two axis settings: when collisions are avoided, annotations are also
			// kept in view, and both become false together.
			case ShouldAvoidAxisAnnotationCollisionsPropertyName:
				this.ForAllAxes(axis =>
				{
					axis.ShouldAvoidAnnotationCollisions = this.ShouldAvoidAxisAnnotationCollisions;
					axis.ShouldKeepAnnotationsInView = this.ShouldAvoidAxisAnnotationCollisions;
                }, true);
				break;
			case ShouldPanOnMaximumZoomPropertyName:
				this.OnDataChart(chart =>
				{
					chart.ShouldPanOnMaximumZoom = this.ShouldPanOnMaximumZoom;
                });
				break;
			// Any of the four trend line settings reapplies all trend line settings to each
			// series, passing the series index so ApplyTrendLines can choose per-series values.
			case TrendLineBrushesPropertyName:
			case TrendLineTypePropertyName:
			case TrendLineThicknessPropertyName:
			case TrendLinePeriodPropertyName:
				this.ForAllSeries((series, i) =>
				{
					this.ApplyTrendLines(series, i);
                });
				break;
			// Changing the marker maximum count reapplies the full marker configuration to each
			// data series by index.
			case MarkerMaxCountPropertyName:
				this.ForEachDataSeries((series, i) =>
				{
					this.ApplyMarkers(series, i);
                });
				break;
			// The change handler moves from the old collection to the new one. Later in-place
			// edits of the current collection then reapply markers, and the replaced collection
			// stops doing so. A null on either side is skipped.
			case MarkerTypesPropertyName:
				ObservableCollection<MarkerType> markerTypesOld = oldValue as ObservableCollection<MarkerType>;
				if (markerTypesOld != null)
				{
					markerTypesOld.CollectionChanged -= this.OnMarkerTypesCollectionChanged;
				}
				ObservableCollection<MarkerType> markerTypesNew = newValue as ObservableCollection<MarkerType>;
				if (markerTypesNew != null)
				{
					markerTypesNew.CollectionChanged += this.OnMarkerTypesCollectionChanged;
				}
				this.ForEachDataSeries((series, i) =>
				{
					this.ApplyMarkers(series, i);
                });
				break;
			// The chart receives the new automatic behavior first, and only then are markers
			// reapplied to each data series.
			case MarkerAutomaticBehaviorPropertyName:
				this.OnDataChart(chart =>
				{
					chart.MarkerAutomaticBehavior = this.MarkerAutomaticBehavior;
                });
				this.ForEachDataSeries((series, i) =>
				{
					this.ApplyMarkers(series, i);
                });
				break;
			case MarkerBrushesPropertyName:
				this.OnDataChart(chart =>
				{
					chart.MarkerBrushes = this.MarkerBrushes;
                });
				break;
			case MarkerOutlinesPropertyName:
				this.OnDataChart(chart =>
				{
					chart.MarkerOutlines = this.MarkerOutlines;
                });
				break;
			case AlignsGridLinesToPixelsPropertyName:
				this.OnDataChart(chart =>
				{
					chart.AlignsGridLinesToPixels = this.AlignsGridLinesToPixels;
                });
				break;
			case AnimateSeriesWhenAxisRangeChangesPropertyName:
				this.OnDataChart(chart =>
				{
					chart.AnimateSeriesWhenAxisRangeChanges = this.AnimateSeriesWhenAxisRangeChanges;
                });
				break;
			// These tooltip, crosshair, final-value annotation and callout settings are not copied
			// onto the chart. They queue a repopulation of the series from the data adapter, and
			// the IsRepopulatingSeries field is passed by reference so QueueWork can read and
			// update it.
			case ToolTipTypePropertyName:
			case CrosshairsDisplayModePropertyName:
			case CrosshairsSnapToDataPropertyName:
			case CrosshairsLineVerticalStrokePropertyName:
			case CrosshairsLineHorizontalStrokePropertyName:
			case CrosshairsLineThicknessPropertyName:
			case CrosshairsAnnotationXAxisBackgroundPropertyName:
			case CrosshairsAnnotationXAxisTextColorPropertyName:
			case CrosshairsAnnotationYAxisBackgroundPropertyName:
			case CrosshairsAnnotationYAxisTextColorPropertyName:
			case CrosshairsAnnotationEnabledPropertyName:
			case CrosshairsAnnotationXAxisPrecisionPropertyName:
			case CrosshairsAnnotationYAxisPrecisionPropertyName:
			case FinalValueAnnotationsVisiblePropertyName:
			case FinalValueAnnotationsPrecisionPropertyName:
			case FinalValueAnnotationsTextColorPropertyName:
			case FinalValueAnnotationsBackgroundPropertyName:
			case CalloutsVisiblePropertyName:
			case CalloutsAllowedPositionsPropertyName:
			case CalloutsItemsSourcePropertyName:
			case CalloutsXMemberPathPropertyName:
			case CalloutsYMemberPathPropertyName:
			case CalloutsLabelMemberPathPropertyName:
			case CalloutsContentMemberPathPropertyName:
				this.QueueWork(this.DoRepopulateSeriesFromDataAdapter, ref this.IsRepopulatingSeries);
				break;
			// Every data tooltip setting is routed to OnDataToolTipPropertyChanged, which stores
			// it and applies it to the data tooltip layers.
			case DataToolTipGroupingModePropertyName:
			case DataToolTipPositionOffsetXPropertyName:
			case DataToolTipPositionOffsetYPropertyName:
			case DataToolTipDefaultPositionOffsetXPropertyName:
			case DataToolTipDefaultPositionOffsetYPropertyName:
			case DataToolTipGroupedPositionModeXPropertyName:
			case DataToolTipGroupedPositionModeYPropertyName:
			case DataToolTipShouldUpdateWhenSeriesDataChangesPropertyName:
			case DataToolTipIncludedSeriesPropertyName:
			case DataToolTipExcludedSeriesPropertyName:
			case DataToolTipIncludedColumnsPropertyName:
			case DataToolTipExcludedColumnsPropertyName:
			case DataToolTipValueFormatAbbreviationPropertyName:
			case DataToolTipValueFormatMaxFractionsPropertyName:
			case DataToolTipValueFormatMinFractionsPropertyName:
			case DataToolTipValueFormatModePropertyName:
			case DataToolTipValueFormatCulturePropertyName:
			case DataToolTipValueFormatUseGroupingPropertyName:
			case DataToolTipValueFormatStringPropertyName:
			case DataToolTipValueFormatSpecifiersPropertyName:
			case DataToolTipValueRowMarginPropertyName:
			case DataToolTipValueRowVisiblePropertyName:
			case DataToolTipValueTextWhenMissingDataPropertyName:
			case DataToolTipValueTextUseSeriesColorsPropertyName:
			case DataToolTipValueTextMarginPropertyName:
			case DataToolTipValueTextColorPropertyName:
			case DataToolTipValueTextStylePropertyName:
			case DataToolTipHeaderFormatStringPropertyName:
			case DataToolTipHeaderFormatSpecifiersPropertyName:
			case DataToolTipHeaderFormatCulturePropertyName:
			case DataToolTipHeaderFormatDatePropertyName:
			case DataToolTipHeaderFormatTimePropertyName:
			case DataToolTipHeaderTextPropertyName:
			case DataToolTipHeaderTextColorPropertyName:
			case DataToolTipHeaderTextMarginPropertyName:
			case DataToolTipHeaderRowMarginPropertyName:
			case DataToolTipHeaderRowVisiblePropertyName:
			case DataToolTipHeaderTextStylePropertyName:
			case DataToolTipSummaryTitleTextColorPropertyName:
			case DataToolTipSummaryTitleTextStylePropertyName:
			case DataToolTipSummaryTypePropertyName:
			case DataToolTipSummaryTitleTextPropertyName:
			case DataToolTipSummaryTitleTextMarginPropertyName:
			case DataToolTipSummaryRowMarginPropertyName:
			case DataToolTipSummaryValueTextColorPropertyName:
			case DataToolTipSummaryValueTextStylePropertyName:
			case DataToolTipSummaryLabelTextPropertyName:
			case DataToolTipSummaryLabelTextColorPropertyName:
			case DataToolTipSummaryLabelTextStylePropertyName:
			case DataToolTipSummaryUnitsTextPropertyName:
			case DataToolTipSummaryUnitsTextColorPropertyName:
			case DataToolTipSummaryUnitsTextStylePropertyName:
			case DataToolTipBadgeMarginPropertyName:
			case DataToolTipBadgeShapePropertyName:
			case DataToolTipUnitsDisplayModePropertyName:
			case DataToolTipUnitsTextPropertyName:
			case DataToolTipUnitsTextColorPropertyName:
			case DataToolTipUnitsTextMarginPropertyName:
			case DataToolTipUnitsTextStylePropertyName:
			case DataToolTipTitleTextMarginPropertyName:
			case DataToolTipTitleTextColorPropertyName:
			case DataToolTipTitleTextStylePropertyName:
			case DataToolTipLabelDisplayModePropertyName:
			case DataToolTipLabelTextColorPropertyName:
			case DataToolTipLabelTextMarginPropertyName:
			case DataToolTipLabelTextStylePropertyName:
				this.OnDataToolTipPropertyChanged(propertyName, oldValue, newValue);
				break;
			// Scrollbar mode, appearance, size, inset and position settings are each copied one to
			// one onto the chart.
			case HorizontalViewScrollbarModePropertyName:
				this.OnDataChart(chart =>
				{
					chart.HorizontalViewScrollbarMode = this.HorizontalViewScrollbarMode;
                });
				break;
			case VerticalViewScrollbarModePropertyName:
				this.OnDataChart(chart =>
				{
					chart.VerticalViewScrollbarMode = this.VerticalViewScrollbarMode;
                });
				break;
			case HorizontalViewScrollbarCornerRadiusPropertyName:
				this.OnDataChart(chart =>
				{
					chart.HorizontalViewScrollbarCornerRadius = this.HorizontalViewScrollbarCornerRadius;
                });
				break;
			case HorizontalViewScrollbarFillPropertyName:
				this.OnDataChart(chart =>
				{
					chart.HorizontalViewScrollbarFill = this.HorizontalViewScrollbarFill;
                });
				break;
			case HorizontalViewScrollbarMaxOpacityPropertyName:
				this.OnDataChart(chart =>
				{
					chart.HorizontalViewScrollbarMaxOpacity = this.HorizontalViewScrollbarMaxOpacity;
                });
				break;
			case HorizontalViewScrollbarOutlinePropertyName:
				this.OnDataChart(chart =>
				{
					chart.HorizontalViewScrollbarOutline = this.HorizontalViewScrollbarOutline;
                });
				break;
			case HorizontalViewScrollbarStrokeThicknessPropertyName:
				this.OnDataChart(chart =>
				{
					chart.HorizontalViewScrollbarStrokeThickness = this.HorizontalViewScrollbarStrokeThickness;
                });
				break;
			case VerticalViewScrollbarCornerRadiusPropertyName:
				this.OnDataChart(chart =>
				{
					chart.VerticalViewScrollbarCornerRadius = this.VerticalViewScrollbarCornerRadius;
                });
				break;
			case VerticalViewScrollbarFillPropertyName:
				this.OnDataChart(chart =>
				{
					chart.VerticalViewScrollbarFill = this.VerticalViewScrollbarFill;
                });
				break;
			case VerticalViewScrollbarMaxOpacityPropertyName:
				this.OnDataChart(chart =>
				{
					chart.VerticalViewScrollbarMaxOpacity = this.VerticalViewScrollbarMaxOpacity;
                });
				break;
			case VerticalViewScrollbarOutlinePropertyName:
				this.OnDataChart(chart =>
				{
					chart.VerticalViewScrollbarOutline = this.VerticalViewScrollbarOutline;
                });
				break;
			case VerticalViewScrollbarStrokeThicknessPropertyName:
				this.OnDataChart(chart =>
				{
					chart.VerticalViewScrollbarStrokeThickness = this.VerticalViewScrollbarStrokeThickness;
                });
				break;
			case HorizontalViewScrollbarHeightPropertyName:
				this.OnDataChart(chart =>
				{
					chart.HorizontalViewScrollbarHeight = this.HorizontalViewScrollbarHeight;
                });
				break;
			case HorizontalViewScrollbarInsetPropertyName:
				this.OnDataChart(chart =>
				{
					chart.HorizontalViewScrollbarInset = this.HorizontalViewScrollbarInset;
                });
				break;
			case HorizontalViewScrollbarShouldAddAutoTrackInsetsPropertyName:
				this.OnDataChart(chart =>
				{
					chart.HorizontalViewScrollbarShouldAddAutoTrackInsets = this.HorizontalViewScrollbarShouldAddAutoTrackInsets;
                });
				break;
			case HorizontalViewScrollbarTrackStartInsetPropertyName:
				this.OnDataChart(chart =>
				{
					chart.HorizontalViewScrollbarTrackStartInset = this.HorizontalViewScrollbarTrackStartInset;
                });
				break;
			case HorizontalViewScrollbarTrackEndInsetPropertyName:
				this.OnDataChart(chart =>
				{
					chart.HorizontalViewScrollbarTrackEndInset = this.HorizontalViewScrollbarTrackEndInset;
                });
				break;
			case VerticalViewScrollbarPositionPropertyName:
				this.OnDataChart(chart =>
				{
					chart.VerticalViewScrollbarPosition = this.VerticalViewScrollbarPosition;
                });
				break;
			case HorizontalViewScrollbarPositionPropertyName:
				this.OnDataChart(chart =>
				{
					chart.HorizontalViewScrollbarPosition = this.HorizontalViewScrollbarPosition;
                });
				break;
			// This case swaps the collection subscription in the same way as the marker types
			// case. It then queues a series repopulation instead of reapplying markers.
			case ValueLinesPropertyName:
				ObservableCollection<ValueLayerValueMode> valueModesOld = oldValue as ObservableCollection<ValueLayerValueMode>;
				if (valueModesOld != null)
				{
					valueModesOld.CollectionChanged -= this.OnValueModesCollectionChanged;
				}
				ObservableCollection<ValueLayerValueMode> valueModesNew = newValue as ObservableCollection<ValueLayerValueMode>;
				if (valueModesNew != null)
				{
					valueModesNew.CollectionChanged += this.OnValueModesCollectionChanged;
				}
				this.QueueWork(this.DoRepopulateSeriesFromDataAdapter, ref this.IsRepopulatingSeries);
				break;
			}
			// Both override hooks run after the switch for every property name, the platform hook
			// second.
			this.PropertyUpdatedOverride(propertyName, oldValue, newValue);
			this.PropertyUpdatedOverridePlatform(propertyName, oldValue, newValue);
			// The toolbar provider is notified only once it has been loaded, so no provider is
			// created just to pass on a property change.
			if (this.IsToolbarProviderLoaded)
			{
				this.DomainChartToolbarProvider.OnTargetPropertyChanged(this, propertyName, oldValue, newValue);
			}
		}

		/// <summary>
		/// The dictionary keeps the latest value for each full property name, and the list keeps
		/// the order in which names were first set. For example, setting header text, then badge
		/// shape, then header text again leaves the list as [header text, badge shape] with the
		/// newest header value. After storing, the whole store is replayed onto each data tooltip
		/// layer, not just the changed entry.
		/// </summary>
		private void OnDataToolTipPropertyChanged(string propertyName, object oldValue, object newValue)
		{
			if (!this._dataToolTipOverlays.ContainsKey(propertyName))
			{
				this._dataToolTipOverlaysList.Add(propertyName);
				this._dataToolTipOverlays.Add(propertyName, newValue);
			}
			else
			{
				this._dataToolTipOverlays[propertyName] = newValue;
			}

			// Only annotation layers that the proxy identifies as data tooltip layers receive the
			// overlays; other layers are left alone.
			ForEachAnnotationLayer(l =>
			{
				if (this.AnnotationLayerProxy.IsDataToolTipLayer(l))
				{
					ApplyDataTooltipOverlays(l);
				}
			});
		}

		/// <summary>
		/// Applies every stored overlay to one layer in first-set order. Because of this, a layer
		/// can receive all earlier settings, not only the most recent change.
		/// </summary>
		private void ApplyDataTooltipOverlays(Series l)
		{
			for (int i = 0; i < this._dataToolTipOverlaysList.Count; i++)
			{
				string propertyName = this._dataToolTipOverlaysList[i];
				object value = this._dataToolTipOverlays[propertyName];
				// The proxy gets names without the DataToolTip prefix; for example
				// "DataToolTipHeaderText" is passed as "HeaderText". Names that lack the prefix
				// are passed unchanged.
				if (propertyName.StartsWith("DataToolTip"))
				{
					propertyName = propertyName.Substring("DataToolTip".Length);
				}

				this.AnnotationLayerProxy.UpdateDataToolTipPropertyByName(l, propertyName, value);
			}


		}

		/// <summary>
		/// Runs when the subscribed marker types collection is edited in place, and reapplies
		/// markers to each data series the same way the MarkerTypes property case does.
		/// </summary>
		private void OnMarkerTypesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.ForEachDataSeries((series, i) => 
			{
				this.ApplyMarkers(series, i);
			});
		}

		/// <summary>
		/// Runs when the subscribed value lines collection is edited in place, and queues the same
		/// series repopulation as the ValueLines property case.
		/// </summary>
		private void OnValueModesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.QueueWork(this.DoRepopulateSeriesFromDataAdapter, ref this.IsRepopulatingSeries);
		}

		/// <summary>
		/// Gets the sort descriptions for this chart.
		/// </summary>
		[WidgetDependencyProperty(false)]
		[JsonAPITreatAsCollection]
		public ChartSortDescriptionCollection SortDescriptions
		{ 
			// These collection properties have no setter and return their backing fields, so
			// callers change sorting, grouping, filtering and summaries by editing the returned
			// instance.
			get { return this._sortDescriptions; }
		}


		/// <summary>
		/// Gets the group sort descriptions for this chart.
		/// </summary>
		[WidgetDependencyProperty(false)]
		[JsonAPITreatAsCollection]
		public ChartSortDescriptionCollection GroupSortDescriptions
		{
			get { return this._groupSortDescriptions; }
		}


		/// <summary>
		/// Gets the group descriptions for this chart.
		/// </summary>
		[WidgetDependencyProperty(false)]
		[JsonAPITreatAsCollection]
		public ChartSortDescriptionCollection GroupDescriptions
		{
			get { return this._groupDescriptions; }
		}

		/// <summary>
		/// Gets the <see cref="FilterExpression"/> objects applied to this chart.
		/// </summary>
		[JsonAPITreatAsCollection]
		[BlazorAlwaysWriteback]
		public FilterExpressionCollection FilterExpressions
		{
			get { return this._filterExpressions; }
		}


		/// <summary>
		/// Gets the <see cref="ChartSummaryDescription"/> objects applied to this chart.
		/// </summary>
		[JsonAPITreatAsCollection]
		public ChartSummaryDescriptionCollection SummaryDescriptions
		{
			get { return this._summaryDescriptions; }
		}


		/// <summary>
		/// Gets the <see cref="ChartSortDescription"/> objects that describe the sort order this chart should use upon initialization.
		/// </summary>
		[WidgetDependencyProperty(false)]
		[JsonAPITreatAsCollection]
		public ChartSortDescriptionCollection InitialSortDescriptions
		{
			get { return this._initialSortDescriptions; }
		}


		/// <summary>
		/// Gets the <see cref="ChartSortDescription"/> objects that describe the group sort order this chart should use upon initialization.
		/// </summary>
		[WidgetDependencyProperty(false)]
		[JsonAPITreatAsCollection]
		public ChartSortDescriptionCollection InitialGroupSortDescriptions
		{
			get { return this._initialGroupSortDescriptions; }
		}


		/// <summary>
		/// Gets the <see cref="ChartSortDescription"/> objects that describe the grouping this chart should use upon initialization.
		/// </summary>
		[WidgetDependencyProperty(false)]
		[JsonAPITreatAsCollection]
		public ChartSortDescriptionCollection InitialGroupDescriptions
		{
			get { return this._initialGroupDescriptions; }
		}


		/// <summary>
		/// Gets the <see cref="ChartSummaryDescription"/> objects that describe the summaries this chart should use upon initialization.
		/// </summary>
		[JsonAPITreatAsCollection]
		public ChartSummaryDescriptionCollection InitialSummaryDescriptions
		{
			get { return this._initialSummaryDescriptions; }
		}


		/// <summary>
		/// Gets or sets the sorts for this chart. 
		/// </summary>
		public string InitialSorts
		{
			get
			{
				return this._initialSorts;
			}

			// The field is stored before the comparison, so the getter returns the new string even
			// when nothing is parsed. The descriptions are cleared and rebuilt only when the
			// string actually differs, so assigning the same string again keeps them as they are.
			set
			{
				string oldValue = this._initialSorts;
				this._initialSorts = value;
				if (oldValue != value)
				{
					this._initialSortDescriptions.Clear();
					// Each parsed entry becomes a sort description added through All; the parser's
					// display argument is not used.
					this._sortGroupParser.Parse(this._initialSorts, (prop, sortDir, display) =>
					{
						_initialSortDescriptions.All.Add(new ChartSortDescription(prop, sortDir));
                    });
				}
			}
		}


		/// <summary>
		/// Gets or sets the group sorts for this chart. 
		/// </summary>
		public string GroupSorts
		{
			get
			{
				return this._groupSorts;
			}

			// This setter fills the initial group sort descriptions, not a collection named after
			// GroupSorts. It clears and reparses only when the string changes.
			set
			{
				string oldValue = this._groupSorts;
				this._groupSorts = value;
				if (oldValue != value)
				{
					this._initialGroupSortDescriptions.Clear();
					this._sortGroupParser.Parse(this._groupSorts, (prop, sortDir, display) =>
					{
						// Property names are wrapped in brackets unless they already start with
						// one. For example, "Sales" becomes "[Sales]" and "[Sales]" is kept as it
						// is.
						if (!prop.StartsWith("["))
						{
							prop = "[" + prop + "]";
						}
						_initialGroupSortDescriptions.All.Add(new ChartSortDescription(prop, sortDir));
                    });
				}
			}
		}


	}
}

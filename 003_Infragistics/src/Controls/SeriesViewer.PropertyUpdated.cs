/*
 * Reacts to changes of the chart's own properties and keeps dependent state in step.
 * PropertyUpdatedOverride switches on the property name. It caches resolved values, forwards
 * changes to the View, the ScrollbarManager, the interaction manager and every series, and turns
 * window rect and window position changes into actual window updates. The actual window positions
 * and ActualWindowRectUpdated share the SuspendWindowRect flag, which stops a position write from
 * rebuilding the window rect. UpdateNearestSeries walks the series and passes its running best
 * distance and series through CheckClosest, which hands both back in a tuple.
 */
using System;
using System.Linq;
using Infragistics.Controls.Charts;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Input;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls
{
	internal abstract partial class SeriesViewer
	{
		/// <summary>
		/// Handles property updated events from the base class.
		/// </summary>
		/// <param name="sender">Object that triggered the event.</param>
		/// <param name="propertyName">Name of the altered property.</param>
		/// <param name="oldValue">Value before the change.</param>
		/// <param name="newValue">Value after the change.</param>
		protected virtual void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			// Each case handles one property or a group of them; any other name passes through
			// with no action.
			switch (propertyName)
			{
				case TitlePropertyName:
				case SubtitlePropertyName:
                    View.OnTitlesChanged();
					break;
				case ZoomCoercionModePropertyName:
					// The resolved mode is cached so later reads don't resolve it again.
					CachedZoomCoercionMode = ResolveZoomCoercionMode();
					break;
				case HorizontalViewScrollbarModePropertyName:
					CachedHorizontalViewScrollbarMode = HorizontalViewScrollbarMode;
					// The manager is told of the new mode only once scrollbars or interactivity
					// exist; before that, only the cached mode changes.
					if(this.AreScrollbarsInitialized || this.IsInteractivityLoaded)
					{
						this.ScrollbarManager.OnHorizontalScrollbarModeChanged(this.CachedHorizontalViewScrollbarMode);
					}
					break;
				case VerticalViewScrollbarModePropertyName:
					CachedVerticalViewScrollbarMode = VerticalViewScrollbarMode;
					if(this.AreScrollbarsInitialized || this.IsInteractivityLoaded)
					{
						this.ScrollbarManager.OnVerticalScrollbarModeChanged(this.CachedVerticalViewScrollbarMode);
					}
					break;
				case ActualContentHitTestModePropertyName:
					this.OnActualHitTestModeChanged();
					break;
				case ContentHitTestModePropertyName:
					RecalculateResolvedHitTestMode();
					break;
				case TitleHorizontalAlignmentPropertyName:
					View.OnTitleAlignmentChanged(oldValue, newValue);
					View.OnTitlesChanged();
					break;
				case SubtitleHorizontalAlignmentPropertyName:
					View.OnSubtitleAlignmentChanged(oldValue, newValue);
					View.OnTitlesChanged();
					break;
				case TitleTextStylePropertyName:
				case TitleTextColorPropertyName:
				case SubtitleTextStylePropertyName:
				case SubtitleTextColorPropertyName:
				case TitleTopMarginPropertyName:
				case TitleLeftMarginPropertyName:
				case TitleRightMarginPropertyName:
				case TitleBottomMarginPropertyName:
				case SubtitleTopMarginPropertyName:
				case SubtitleLeftMarginPropertyName:
				case SubtitleRightMarginPropertyName:
				case SubtitleBottomMarginPropertyName:
					View.OnTitlesChanged();
					break;
				case PreviewPathFillPropertyName:
				case PreviewPathOpacityPropertyName:
				case PreviewPathStrokePropertyName:
					View.OnPreviewPathChanged();
					break;
                case PixelScalingRatioPropertyName:
                    // If clamping gives NaN, the scaling ratio is initialized again rather than
                    // storing NaN; otherwise the clamped ratio becomes the actual ratio.
                    if (double.IsNaN(DeviceUtils.ClampPixelScalingRatio(PixelScalingRatio)))
                    {
                        InitializeScalingRatio();
                    }
                    else
                    {
                        ActualPixelScalingRatio = DeviceUtils.ClampPixelScalingRatio(PixelScalingRatio);
                    }
                    break;
                case InteractionPixelScalingRatioPropertyName:
                    ActualInteractionPixelScalingRatio = InteractionPixelScalingRatio;
                    break;
                case ActualPixelScalingRatioPropertyName:
                    View.PixelScalingRatioChanged();
                    break;
                case IsPagePanningAllowedPropertyName:
                    View.IsPagePanningAllowedChanged();
					break;
				case ActualSyncLinkPropertyName:
					this.UpdateSyncLink(oldValue as SyncLink, newValue as SyncLink);
					break;
				case CrosshairVisibilityPropertyName:
					// IgnoreCrosshairVisibilityChange lets a change skip being recorded as a user
					// setting.
					if (!IgnoreCrosshairVisibilityChange)
					{
						UserSetCrosshairVisibility = true;
					}

					// Crosshairs show when visibility is Visible; otherwise they show only when
					// ActualMobileMode is true.
					if (CrosshairVisibility == Visibility.Visible)
					{
						this.CrosshairsVisible = true;
					}
					else
					{
						this.CrosshairsVisible = this.ActualMobileMode;
					}
					if (this.IsInteractivityLoaded)
					{
						this.SeriesViewerInteractionManager.RenderCrosshairs(this);
					}
					break;
				case CrosshairPointPropertyName:                    
					if (this.IsInteractivityLoaded)
					{
                        // In the nearest-items highlighting behaviors, the closest series is found
                        // for the new point before the crosshairs are drawn.
                        if (this.NeedsNearestSeries)
                        {
                            this.UpdateNearestSeries(this.CrosshairPoint);
                        }
						this.SeriesViewerInteractionManager.RenderCrosshairs(this);
					}
					// Listeners are notified even when interactivity isn't loaded and nothing was
					// rendered.
					this.NotifyCrosshairUpdate();
					break;

				case WindowRectPropertyName:
					// With a sync link, the new rect is pushed to linked charts. _windowEventDepth
					// is raised around that call, so a change arriving while the rect is pushed
					// doesn't raise OnWindowRectChanged.
					if (this.ActualSyncLink != null)
					{
						_windowEventDepth++;
						this.WindowNotify((Rect)newValue, false);
						_windowEventDepth--;
					}
					var windowRect = this.WindowRect;
					// OnWindowRectChanged fires only at the outermost depth and only when the rect
					// really differs from the old one.
					if (!windowRect.Equals((Rect)oldValue) && _windowEventDepth == 0)
					{
						this.OnWindowRectChanged((Rect)oldValue, windowRect);
					}

					// The actual window rect is invalidated in every case, even when no change
					// event was raised.
					this.InvalidateActualWindowRect();
					break;
				case WindowPositionHorizontalPropertyName:
					this.ActualWindowPositionHorizontal = this.WindowPositionHorizontal;
					break;
				case WindowPositionVerticalPropertyName:
					this.ActualWindowPositionVertical = this.WindowPositionVertical;
					break;
				case ActualWindowPositionVerticalPropertyName:
				case ActualWindowPositionHorizontalPropertyName:
					// ActualWindowRectUpdated sets SuspendWindowRect while it copies the actual
					// rect's X and Y into these positions, so those writes don't rebuild the
					// window rect from itself; any other position change rebuilds it from the
					// current scales.
					if (this.SuspendWindowRect == false)
					{
						this.UpdateWindowRect(this.GetActualWindowScaleHorizontal(), this.GetActualWindowScaleVertical());
					}
					break;
				case WindowRectMinWidthPropertyName:
				case WindowSizeMinWidthPropertyName:
					// The rect and size minimums both feed one resolved minimum, so either one
					// triggers the same recompute.
					this.ActualWindowRectMinWidth = this.ResolveActualWindowMinWidth();
					break;
				case WindowRectMinHeightPropertyName:
				case WindowSizeMinHeightPropertyName:
					this.ActualWindowRectMinHeight = this.ResolveActualWindowMinHeight();
					break;
				case IsSurfaceInteractionDisabledPropertyName:
					View.OnIsInteractionDisabledChanged();
					break;
				case HighlightingTransitionDurationPropertyName:
					HighlightingAnimator.IntervalMilliseconds = HighlightingTransitionDuration;
					break;
				case OverviewPlusDetailPaneVisibilityPropertyName:
					UpdateOverviewPlusDetailPaneVisibility();
					break;
				case ActualWindowRectPropertyName:
					// The content viewport is marked dirty first, so whatever runs below sees it
					// as stale.
					_contentViewportDirty = true;
					// The full update runs only when RectChanged reports a difference. It clears
					// highlights, stops the highlight animation, syncs positions, zoombars and
					// scrollbars.
					if (this.RectChanged((Rect)oldValue, (Rect)newValue))
					{
						this.ActualWindowRectUpdated((Rect)oldValue, (Rect)newValue);
					}
					// Going from an empty rect to a 1 by 1 rect sets ZoomLongAgo back to true;
					// this has to come after ActualWindowRectUpdated, which sets it to false.
					if (((Rect)newValue).Width == 1 && ((Rect)newValue).Height == 1 && ((Rect)oldValue).IsEmpty == true)
					{
						this.ZoomLongAgo = true;
					}
					// The event is raised on every update of this property, even when RectChanged
					// found no difference.
					RaiseActualWindowRectChanged((Rect)oldValue, (Rect)newValue);
					break;
				case PlotAreaBackgroundPropertyName:
					this.View.OnPlotAreaBackgroundChanged((Brush)newValue);
					break;
				case UseTiledZoomingPropertyName:
					this.ActualUseTiledZooming = UseTiledZooming;
					break;
				case ZoomTileCacheSizePropertyName:
					this.ActualZoomTileCacheSize = ZoomTileCacheSize;
					// The tile cache is emptied each time its size setting changes.
					this.ClearTileZoomCache();
					break;
				case PreferHigherResolutionTilesPropertyName:
					this.SeriesViewerInteractionManager.OnPreferHigherResolutionTilesChanged(this);
					break;
				case HighlightingModePropertyName:
				case HighlightingBehaviorPropertyName:
					// Mode and behavior both feed one resolved behavior; the highlighting manager
					// receives it only once interactivity is loaded.
					this._actualHighlightingBehavior = ResolveSeriesHighlightingBehavior();
					if (this.IsInteractivityLoaded)
					{
						this.HighlightingManager.HighlightingBehavior = this.ActualHighlightingBehavior;
					}
					break;

				case LegendItemBadgeShapePropertyName:
					// The chart-level badge shape is copied onto each series in the collection.
					foreach (var s in this.Series)
					{
						s.LegendItemBadgeShape = this.LegendItemBadgeShape;
					}
					break;
				case LegendItemBadgeModePropertyName:
					foreach (var s in this.Series)
					{
						s.LegendItemBadgeMode = this.LegendItemBadgeMode;
					}
					break;
				case BrushesPropertyName:
				case OutlinesPropertyName:
				case MarkerBrushesPropertyName:
				case MarkerOutlinesPropertyName:
				case MarkerAutomaticBehaviorPropertyName:
                    // Each series is told that its indexed brush or marker properties changed, so
                    // they can be read again.
                    foreach (var s in Series)
                    {
                        s.NotifyIndexedPropertiesChanged();
                    }
                    break;
				case HorizontalViewScrollbarCornerRadiusPropertyName:
				case HorizontalViewScrollbarFillPropertyName:
				case HorizontalViewScrollbarMaxOpacityPropertyName:
				case HorizontalViewScrollbarOutlinePropertyName:
				case HorizontalViewScrollbarStrokeThicknessPropertyName:
				case VerticalViewScrollbarCornerRadiusPropertyName:
				case VerticalViewScrollbarFillPropertyName:
				case VerticalViewScrollbarMaxOpacityPropertyName:
				case VerticalViewScrollbarOutlinePropertyName:
				case VerticalViewScrollbarStrokeThicknessPropertyName:
					if(this.IsInteractivityLoaded)
					{
						// A change to any one appearance property resends all of the appearance
						// values for both scrollbars.
						this.ScrollbarManager.UpdateBarAppearance(this,
																this.HorizontalViewScrollbarFill,
																this.VerticalViewScrollbarFill,
																this.HorizontalViewScrollbarOutline,
																this.VerticalViewScrollbarOutline,
																this.HorizontalViewScrollbarStrokeThickness,
																this.VerticalViewScrollbarStrokeThickness,
																this.HorizontalViewScrollbarMaxOpacity,
																this.VerticalViewScrollbarMaxOpacity);
					}
					break;
				case HorizontalViewScrollbarHeightPropertyName:
				case HorizontalViewScrollbarInsetPropertyName:
				case HorizontalViewScrollbarShouldAddAutoTrackInsetsPropertyName:
				case HorizontalViewScrollbarTrackStartInsetPropertyName:
				case HorizontalViewScrollbarTrackEndInsetPropertyName:
				case VerticalViewScrollbarWidthPropertyName:
				case VerticalViewScrollbarInsetPropertyName:
				case VerticalViewScrollbarShouldAddAutoTrackInsetsPropertyName:
				case VerticalViewScrollbarTrackStartInsetPropertyName:
				case VerticalViewScrollbarTrackEndInsetPropertyName:
					if(this.IsInteractivityLoaded)
					{
						// A change to any size or inset property resends the full set of
						// dimensions for both scrollbars, corner radii included.
						this.ScrollbarManager.UpdateBarDimensions(this,
																this.HorizontalViewScrollbarHeight,
																this.HorizontalViewScrollbarCornerRadius,
																this.HorizontalViewScrollbarInset,
																this.HorizontalViewScrollbarShouldAddAutoTrackInsets,
																this.HorizontalViewScrollbarTrackStartInset,
																this.HorizontalViewScrollbarTrackEndInset,
																this.VerticalViewScrollbarWidth,
																this.VerticalViewScrollbarCornerRadius,
																this.VerticalViewScrollbarInset,
																this.VerticalViewScrollbarShouldAddAutoTrackInsets,
																this.VerticalViewScrollbarTrackStartInset,
																this.VerticalViewScrollbarTrackEndInset);
					}
					break;
				case VerticalViewScrollbarPositionPropertyName:
					if(this.IsInteractivityLoaded)
					{
						this.ScrollbarManager.UpdateVerticalScrollbarPosition(this.VerticalViewScrollbarPosition);
					}
					break;
				case HorizontalViewScrollbarPositionPropertyName:
					if(this.IsInteractivityLoaded)
					{
						this.ScrollbarManager.UpdateHorizontalScrollbarPosition(this.HorizontalViewScrollbarPosition);
					}
					break;
			}
		}

        /// <summary>
        /// Indicates whether the highlighting mode is set to proximity.
        /// </summary>
        protected internal bool IsHighlightingProximity
        {
            get
            {
                // True for the three NearestItems behaviors and false for every other behavior.
                return this.ActualHighlightingBehavior == SeriesHighlightingBehavior.NearestItems || this.ActualHighlightingBehavior == SeriesHighlightingBehavior.NearestItemsRetainMainShapes || this.ActualHighlightingBehavior == SeriesHighlightingBehavior.NearestItemsAndSeries;
            }
        }

        /// <summary>
        /// Indicates whether the highlighting mode is set to proximity or nearest series.
        /// </summary>
        protected bool NeedsNearestSeries
        {
            get
            {
                // Checks the same three behaviors as IsHighlightingProximity, so the two
                // properties always agree.
                return this.ActualHighlightingBehavior == SeriesHighlightingBehavior.NearestItems || this.ActualHighlightingBehavior == SeriesHighlightingBehavior.NearestItemsRetainMainShapes || this.ActualHighlightingBehavior == SeriesHighlightingBehavior.NearestItemsAndSeries;
            }
        }

        /// <summary>
        /// Contains a value for the closest series.
        /// </summary>
        [Weak]
        internal Series ClosestSeries { get; set; }

        /// <summary>
        /// Sets the value for the closest series.
        /// </summary>
        protected internal void UpdateNearestSeries(Point world)
        {
            // Distances are squared; starting at MaxValue means the first series with a valid
            // position becomes the first candidate.
            double minDist = double.MaxValue;
            Series closest = null;
            for (int i = 0; i < this.Series.Count; i++)
            {
                var currSeries = this.Series[i];
				// Annotation layers are skipped. A series with individual elements counts only
				// when it has no specific highlighting mode.
				if (currSeries.IsAnnotationLayer == false)
				{
					if (!currSeries.HasIndividualElements || !currSeries.HasSpecificHighlightingMode)
					{
						if (currSeries.IsStacked)
						{
							// For a stacked series, each sub-series is compared first and then the
							// stacked series itself; a sub-series with no position leaves the
							// running best as it was. The lambda returns true in every branch.
							currSeries.ForSubVisualSeries(s =>
							{
								var result = this.CheckClosest(s, minDist, closest, world);
								if(result == null)
								{
									return true;
								}
								minDist = result.Item1;
								closest = result.Item2;
								return true;
							});
						}
						var tuple = this.CheckClosest(currSeries, minDist, closest, world);
						if (tuple != null)
						{
							minDist = tuple.Item1;
							closest = tuple.Item2;
						}
					}
				}
            }
            // Stays null when no series produced a usable position.
            this.ClosestSeries = closest;
        }

        /// <summary>
        /// Updates the closest series.
        /// </summary>
        /// <param name="currSeries">Current series.</param>
        /// <param name="minDist">Minimum distance.</param>
        /// <param name="closest">Closest series so far.</param>
		/// <param name="world">The point to compare.</param>
        private System.Tuple<double, Series> CheckClosest(Series currSeries, [SwiftMutableParameter]double minDist, [SwiftMutableParameter]Series closest, Point world)
        {
            // The point converted by FromWorldPosition is compared with the position that
            // GetSeriesValuePosition returns for the same world point.
            Point global = currSeries.FromWorldPosition(world);
            Point point = currSeries.GetSeriesValuePosition(world, true, true);
            // A NaN position means this series has no value there; null tells the caller to keep
            // its previous best.
            if (double.IsNaN(point.X) || double.IsNaN(point.Y))
            {
                return null;
            }

            // Squared distance keeps the same order as true distance without a square root. For
            // example, (10,10) against (13,14) gives 9 + 16 = 25.
            double dist = (global.X - point.X) * (global.X - point.X) + (global.Y - point.Y) * (global.Y - point.Y);
            // Strict less-than means that on a tie the series compared earlier stays closest.
            if (dist < minDist)
            {
                minDist = dist;
                closest = currSeries;
            }

            // The parameters are passed by value, so the updated pair goes back in a tuple for the
            // caller to store.
            return new System.Tuple<double, Series>(minDist, closest);
        }

        /// <summary>
        /// Notifies of a change to the visibility of the overview plus detail panes.
        /// </summary>
        protected internal void UpdateOverviewPlusDetailPaneVisibility()
        {
            // The flag is set before the view is notified, and the rects and panels are refreshed
            // after the control panel visibility is updated.
            this._useOPD = this.OverviewPlusDetailPaneVisibility == Visibility.Visible;
			this.View.OverviewPlusDetailPaneVisibilityChanged();

            this.UpdateOverviewPlusDetailPaneControlPanelVisibility();
            this.View.UpdateOverviewPlusDetailRects();
            this.InvalidatePanels();
            this.NotifyThumbnailAppearanceChanged();
        }

		/// <summary>
		/// Occurs when the actual hit test mode changes.
		/// </summary>
		protected virtual void OnActualHitTestModeChanged()
		{
			// The view is told of the new hit test mode; derived classes may override this to do
			// more.
			this.View.OnActualHitTestModeChanged();
		}

        /// <summary>
        /// Notifies of a change to the overview plus detail pane control panel.
        /// </summary>
        protected internal void UpdateOverviewPlusDetailPaneControlPanelVisibility()
        {
        }
	}
}

/*
 * Turns pointer, wheel, key, drag, pinch and zoom input for the series viewer into calls on
 * SeriesViewerInteractionManager. It tracks whether the pointer is over the plot area to raise
 * enter, over and leave events, and sends crosshair, window and preview changes through
 * ActualSyncLink so linked charts follow. Coordinate helpers map viewport pixels to the 0-to-1
 * window space using ActualWindowRect and ContentViewport. Fields such as _isMouseOverPlot,
 * _state, _crossHairActivated, _zoomPanning and _zoomPanEndIsDeferred carry state between these
 * handlers, so start notifications are paired with later ending ones.
 */
namespace Infragistics.Controls
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using Infragistics.Controls.Charts;
	using System.ComponentModel;
	using Infragistics.Portable.Runtime;

	internal abstract partial class SeriesViewer
		: Portable.Components.UI.Control, IWidgetInternalObject, INotifyPropertyChanged,
			ILegendOwner, IInternalLegendOwner, IDataLegendTarget, Toolbar.IToolbarTarget
	{
		[WFSuppressWidgetMember]
		[JAVASuppressWidgetMember]
		[XamAndroidSuppressWidgetMember]
		[XamiOSSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		[XamWrapperSuppressWidgetMember]
		[WidgetDefaultBoolean(false)]
		public bool PreferHigherResolutionTiles
		{
			get { return (bool)this.GetValue(PreferHigherResolutionTilesProperty); }
			set { this.SetValue(PreferHigherResolutionTilesProperty, value); }
		}

		[WFSuppressWidgetMember]
		[JAVASuppressWidgetMember]
		[XamAndroidSuppressWidgetMember]
		[XamiOSSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		[XamWrapperSuppressWidgetMember]
		[WidgetDefaultNumber(30d)]
		public int ZoomTileCacheSize
		{
			get { return (int)this.GetValue(ZoomTileCacheSizeProperty); }
			set { this.SetValue(ZoomTileCacheSizeProperty, value); }
		}
		/// <summary>
		/// A plain field-backed value kept apart from the ZoomTileCacheSize property; only this
		/// class can assign it through the private setter.
		/// </summary>
		internal protected int ActualZoomTileCacheSize
		{
			get { return _actualZoomTileCacheSize; }
			private set { _actualZoomTileCacheSize = value; }
		}

		[XamWPSuppressWidgetMember]
		[WidgetDefaultNumber(300d)]
		[WFWidgetCategory("Behavior")]
		public int HighlightingTransitionDuration
		{
			get { return (int)this.GetValue(HighlightingTransitionDurationProperty); }
			set { this.SetValue(HighlightingTransitionDurationProperty, value); }
		}

		public int ScrollbarsAnimationDuration
		{
			get { return (int)this.GetValue(ScrollbarsAnimationDurationProperty); }
			set { this.SetValue(ScrollbarsAnimationDurationProperty, value); }
		}

		#region Adorners
		protected bool MarginsJustAltered { get; set; }
		protected bool AngleJustAltered { get; set; }
		#endregion

		// @event: This processes notification that plot area has changed due to layout, and can then update the ViewportRect (content clipping rectangle)
		internal protected virtual void ProcessPlotAreaSizeChanged(Infragistics.Portable.Rect oldGridAreaRect, Infragistics.Portable.Rect newGridAreaRect)
		{
			// An empty rectangle leaves the stored viewport untouched, so the previous viewport
			// and effective viewport stay in force. Otherwise the effective viewport is derived
			// from the new one before the view is told of the change.
			if (!newGridAreaRect.IsEmpty)
			{
				this._viewport = newGridAreaRect;
				this._effectiveViewport = this.ComputeEffectiveViewport(this._viewport);
				View.ViewportChanged(this._viewport);
			}
			// With a square effective aspect and a sync link present, the current window is
			// re-sent as a non-user notification, which WindowNotify passes to the link with force
			// set, so linked charts get the window again after the plot size changes.
			if (EffectiveIsSquare() && ActualSyncLink != null)
			{
				WindowNotify(ActualWindowRect, false);
			}
			// Runs after _viewport and _effectiveViewport have been updated, so overrides see the
			// new values.
			this.OnPlotAreaSizeChanged(oldGridAreaRect, newGridAreaRect);

			if (this.AreScrollbarsActive)
			{
				// Old and new window are both ActualWindowRect here; only the grid area rectangles
				// differ between the two states passed in.
				ScrollbarManager.UpdateScrollbars(this, ActualWindowRect, ActualWindowRect, oldGridAreaRect, newGridAreaRect);
			}
		}

		#region Interactions - These methods/properties are all implementatin independent and can be called or used by any
		// platform specific implementation. They have all been revised to be independent of any difference in abstractions or
		// type systems between platforms.

		internal SeriesViewerComponentsForView GetComponentsForView()
		{
			return this._componentsForView;
		}

		/// <summary>
		/// Raises PlotAreaMouseEnter for the first point inside ViewportRect, PlotAreaMouseOver for
		/// each later point inside it, and PlotAreaMouseLeave once when a point falls outside after
		/// being inside. _isMouseOverPlot is updated even when no handler is attached, so the
		/// sequence stays in step.
		/// </summary>
		internal void CheckPlotEvents(Portable.Point pt, bool duringManipulation)
		{
			bool leftButton = false;
			leftButton = true;
			if (this.ViewportRect.Contains(pt))
			{
				if (!this._isMouseOverPlot)
				{
					this._isMouseOverPlot = true;
					if (this.PlotAreaMouseEnter != null)
					{
						var args = this.GetPlotAreaMouseArgs(pt, false, leftButton);
                        args.IsDuringManipulation = duringManipulation;
						this.PlotAreaMouseEnter(this, args);
					}
				}
				else
				{
					this._isMouseOverPlot = true;
					if (this.PlotAreaMouseOver != null)
					{
						var args = this.GetPlotAreaMouseArgs(pt, false, leftButton);
                        args.IsDuringManipulation = duringManipulation;
						this.PlotAreaMouseOver(this, args);
					}
				}
			}
			else if (this._isMouseOverPlot)
			{
				this._isMouseOverPlot = false;
				if (this.PlotAreaMouseLeave != null)
				{
					var args = this.GetPlotAreaMouseArgs(pt, false, leftButton);
                    args.IsDuringManipulation = duringManipulation;
					this.PlotAreaMouseLeave(this, args);
				}
			}
		}

		#region IsPagingAllowed
		[WFSuppressWidgetMember]
		[XamWPSuppressWidgetMember]
		[XamiOSSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		[XamWrapperSuppressWidgetMember]
		[WidgetDefaultBoolean(true)]
		public bool IsPagePanningAllowed
		{
			get
			{
				return (bool)this.GetValue(IsPagePanningAllowedProperty);
			}
			set
			{
				this.SetValue(IsPagePanningAllowedProperty, value);
			}
		}
		#endregion // IsPagingAllowed

		#region ContentHitTestmode
		[WidgetDefaultString("auto")]
		[WFWidgetCategory("Behavior")]
		public ChartHitTestMode ContentHitTestMode
		{
			get
			{
				// Field-backed, and the setter does not recompute ActualContentHitTestMode; that
				// happens in RecalculateResolvedHitTestMode.
				return this._contentHitTestMode;
			}
			set
			{
				ChartHitTestMode oldValue = this._contentHitTestMode;
				this._contentHitTestMode = value;
				// The change notification is raised only when the value actually differs, so
				// setting the same mode twice raises nothing.
				if (oldValue != this._contentHitTestMode)
				{
					this.RaisePropertyChanged(ContentHitTestModePropertyName, oldValue, this._contentHitTestMode);
				}
			}
		}

		internal protected void RecalculateResolvedHitTestMode()
		{
			ActualContentHitTestMode = GetResolvedHitTestMode();
		}

		protected virtual ChartHitTestMode GetResolvedHitTestMode()
		{
			// Before interactivity is loaded the interaction manager is not consulted and the mode
			// falls back to Computational.
			if (!this.IsInteractivityLoaded)
			{
				return ChartHitTestMode.Computational;
			}

			return SeriesViewerInteractionManager.GetResolvedHitTestmode(this);
		}

		/// <summary>
		/// Gets the content hit test mode that is currently being used to process hit test information for the content of the scatter chart widget.
		/// </summary>
		/// <value>The actual content hit test mode.</value>
		[WFWidgetDesignTimeHidden]
		public ChartHitTestMode ActualContentHitTestMode
		{
			get
			{
				return this._actualContentHitTestMode;
			}

			internal set
			{
				// The setter is internal and, like ContentHitTestMode, raises a change only on a
				// real difference.
				ChartHitTestMode oldValue = this._actualContentHitTestMode;
				this._actualContentHitTestMode = value;
				if (oldValue != this._actualContentHitTestMode)
				{
					this.RaisePropertyChanged(ActualContentHitTestModePropertyName, oldValue, this._actualContentHitTestMode);
				}
			}
		}
		#endregion // ContentHitTestmode

		#region Surface Interaction

		[WFSuppressWidgetMember]
		[WidgetDefaultBoolean(false)]
		public bool IsSurfaceInteractionDisabled
		{
			get
			{
				return (bool)this.GetValue(IsSurfaceInteractionDisabledProperty);
			}
			set
			{
				this.SetValue(IsSurfaceInteractionDisabledProperty, value);
			}
		}
		#endregion // Surface Interaction

		#region  SeriesAnimating
		internal event SeriesAnimatingEventHandler SeriesAnimating;

		/// <summary>
		/// Proxy for SeriesAnimating event.
		/// </summary>
		/// <param name="s"></param>
		protected internal void RaiseSeriesAnimating(Series s)
		{
			if (SeriesAnimating != null)
			{
				SeriesAnimating(s);
			}
		}
		#endregion // SeriesAnimating

		#region Zooming

		/// <summary>
		/// Determines if zooming of any kind is enabled.
		/// </summary>
		[TSSuppressWidgetMember]
		public virtual bool IsZoomingEnabled()
		{
			// True when either direction allows zooming; WindowNotify and PreviewNotify test the
			// two directions separately instead of calling this.
			return this.IsZoomingHorizontallyEnabled() || this.IsZoomingVerticallyEnabled();
		}

		#endregion

		#region InteractionProvider


		[DontObfuscate]
		internal void OnDetachedFromUI()
		{
			// Detaching suspends this chart's sync channel after the view is detached;
			// OnAttachedToUI reverses both steps and makes sure the channel exists again.
			this.View.OnDetachedFromUI();
			Infragistics.Controls.Charts.SyncManager.SuspendSyncChannel(this);
		}

		[DontObfuscate]
		internal void OnAttachedToUI()
		{
			this.View.OnAttachedToUI();
			Infragistics.Controls.Charts.SyncManager.EnsureSyncChannel(this);
		}

		#region internal properties
		internal InteractionState State
		{
			get { return _state; }
			set
			{
				// Setting the current state is a no-op, so the manager hook and the drag-zoom
				// check run only on real transitions.
				if (State != value)
				{
					InteractionState old = _state;
					_state = value;

					if (this.IsInteractivityLoaded)
					{
						SeriesViewerInteractionManager.OnStateChanged(this);
					}
					// Leaving Dragging for any other state runs OnCheckDragZoomEnding; this check
					// runs whether or not interactivity is loaded.
					if (old == InteractionState.Dragging && _state != InteractionState.Dragging)
					{
						OnCheckDragZoomEnding();
					}
				}
			}
		}

		#endregion
		#region event dispatching

		internal void OnMouseEnter(Portable.Point pt)
		{
			// The entry point is converted to world space before it reaches the crosshair path.
			this.CrosshairNotify(this.ToWorld(pt));
		}

		internal void OnMouseLeave(Portable.Point pt, bool duringManipulation)
		{
			bool leftButton = false;
			leftButton = false;

			// NaN coordinates are sent as the crosshair position when the pointer leaves;
			// HideDragCrosshairAndTooltip uses the same value.
			this.CrosshairNotify(new Portable.Point(double.NaN, double.NaN));
			// PlotAreaMouseLeave is raised only if the pointer was last seen over the plot, so
			// repeated leaves raise it once.
			if (this._isMouseOverPlot)
			{
				this._isMouseOverPlot = false;
				if (this.PlotAreaMouseLeave != null)
				{
					var args = this.GetPlotAreaMouseArgs(pt, false, leftButton);
                    args.IsDuringManipulation = duringManipulation;
					this.PlotAreaMouseLeave(this, args);
				}
			}
		}

		[Unowned]
		internal bool OnMouseWheel(Portable.Point pt, double delta)
		{
			return SeriesViewerInteractionManager.OnMouseWheel(this, pt, delta);
		}

		[Unowned]
		internal void OnDoubleTap(Portable.Point pt)
		{
			SeriesViewerInteractionManager.OnDoubleTap(this, pt);
		}

		#region OnKeyDown

		/// <summary>
		/// Proxies the OnKeyDown from the plat forms
		/// </summary>
		/// <param name="key">The key value from platform.</param>
		/// <returns>Returns boolean indicating if key was handled.</returns>
		[WFSuppressWidgetMember]
		[JAVASuppressWidgetMember]
		[TSSuppressWidgetMember]
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		[SwiftSuppressWidgetMember]
		[DartSuppressWidgetMember]
		[Unowned]
		public bool OnKeyDown(Portable.Input.Key key)
		{
			return SeriesViewerInteractionManager.OnKeyDown(this, key);
		}

		#endregion


		#region Crosshairs

		/// <summary>
		/// Dirty flag that indicates that the crosshairs need to be redrawn because of changes in state.
		/// </summary>
		protected internal bool CrosshairsVisible { get; set; }

		/// <summary>
		/// Dirty flag that indicates that the crosshairs need to be redrawn because of changes in state.
		/// </summary>
		internal bool AreCrossHairsActivated
		{
			get
			{
				return _crossHairActivated;
			}
			set
			{
				_crossHairActivated = value;
			}
		}
        #endregion // Crosshairs

        protected internal virtual bool IsIsoScaled
		{
			get
			{
                // Either the cached square flag or fixed-aspect zoom is enough for iso scaling.
                return this.CachedEffectiveIsSquare || this.UseFixedAspectZoom();
			}
		}

		/// <summary>
		/// Drag pan zooming
		/// </summary>
		/// <param name="point">Last touch position on mouse down/touch event</param>
		internal void OnDragDelta(Portable.Point point)
		{
			SeriesViewerInteractionManager.OnDragDelta(this, point);
		}

		/// <summary>
		/// Exposes if drag crosshair bar is active/visible or not.
		/// </summary>
		[WFWidgetDesignTimeHidden]
		[TSSuppressWidgetMember]
		[SwiftSuppressWidgetMember]
		[DartSuppressWidgetMember]
		[JAVASuppressWidgetMember]
		public bool DragCrosshairActivated
		{
			get
			{
				// Reads the same _crossHairActivated field as AreCrossHairsActivated, but without
				// a setter.
				return _crossHairActivated;
			}
		}

		/// <summary>
		/// Contains the current tooltip Xaml.
		/// </summary>
		[SuppressWidgetMember]
		public string TooltipStyle { get; set; }

		/// <summary>
		/// Contains the current custom tooltip container definition. Can be set to switch from TooltipStyle to a Custom Container, 
		/// or from one custom container to another custom container.
		/// </summary>
		[SuppressWidgetMember]
		public Portable.CompositeCustomContent ToolTipContainer { get; set; }

		/// <summary>
		/// Manage actions when hold/long-tap on the plot area
		/// </summary>
		/// <param name="pt"></param>
		internal void OnPlotAreaHold(Portable.Point pt)
		{
			SeriesViewerInteractionManager.OnPlotAreaHold(this, pt);
		}

		/// <summary>
		/// These drag, pinch and zoom handlers down to OnZoomCompleted keep nothing here; each
		/// passes its arguments straight to SeriesViewerInteractionManager with this viewer first.
		/// </summary>
		internal void OnDragStarted(Portable.Point pt, bool isFinger)
		{
			SeriesViewerInteractionManager.OnDragStarted(this, pt, isFinger);
		}

		[Unowned]
		internal void OnDragCompleted(Portable.Point point)
		{
			SeriesViewerInteractionManager.OnDragCompleted(this, point);
		}

		internal bool Pinching
		{
			get { return _pinching; }
			set { _pinching = value; }
		}

		/// <summary>
		/// Notifies the interaction manager that a zoom is starting.
		/// </summary>
		private void OnZoomStart()
		{
			SeriesViewerInteractionManager.OnZoomStart(this);
		}

		[Unowned]
		internal void OnPinchStarted(Portable.Point point)
		{
			SeriesViewerInteractionManager.OnPinchStarted(this, point);

		}

		[Unowned]
		internal void OnZoomStarted(Portable.Point point, double deltaScaleX, double deltaScaleY, double isoDeltaScale)
		{
			SeriesViewerInteractionManager.OnZoomStarted(this, point, deltaScaleX, deltaScaleY, isoDeltaScale);
		}

		[Unowned]
		internal void OnPinchDelta(double p)
		{
			SeriesViewerInteractionManager.OnPinchDelta(this, p);
		}

		[Unowned]
		internal void OnZoomDelta(Portable.Point p, double deltaScaleX, double deltaScaleY, double isoDeltaScale)
		{
			SeriesViewerInteractionManager.OnZoomDelta(this, p, deltaScaleX, deltaScaleY, isoDeltaScale);
		}

		internal void OnManipulationStarted(Portable.Point point)
		{
			SeriesViewerInteractionManager.OnManipulationStarted(this, point);
		}

		internal void OnPinchCompleted(double p)
		{
			SeriesViewerInteractionManager.OnPinchCompleted(this, p);
		}

		[Unowned]
		internal void OnGestureCompleted(Portable.Point pt)
		{
			SeriesViewerInteractionManager.OnGestureCompleted(this, pt);
		}

		[Unowned]
		internal void OnZoomCompleted(Portable.Point pt, double scaleDeltaX, double scaleDeltaY, double isoScaleDelta)
		{
			SeriesViewerInteractionManager.OnZoomCompleted(this, pt, scaleDeltaX, scaleDeltaY, isoScaleDelta);
		}

		internal void OnTrackpadPinchCompleted()
		{
			// Clears the flag that OnZoomPanInteractionStarting sets, without raising any
			// manipulation event.
			this._manipulationOccurred = false;
		}

		#region InfoBox

		internal void OnInfoBoxSizeChanged(Portable.Size size)
		{
			// Only the height of the new size is used, as the info box's vertical translation.
			View.UpdateInfoBoxYTranslation(size.Height);
		}

		/// <summary>
		/// Restore the state for the drag crosshair to hidden.  
		/// </summary>
		internal void HideDragCrosshairAndTooltip()
		{
			// Only an active drag crosshair clears the crosshair and hides the info box; the flag
			// is reset in every case.
			if (_crossHairActivated)
			{
				CrosshairNotify(new Portable.Point(double.NaN, double.NaN));

				View.HideInfoBox();
			}
			this._crossHairActivated = false;
		}
		#endregion //InfoBox

		#region Crosshair

		protected internal void OnContactStarted(Portable.Point pt, bool isFinger)
		{
			SeriesViewerInteractionManager.OnContactStarted(this, pt, isFinger);
		}

		#endregion

		#endregion // event dispatching

		#endregion // InteractionProvider


		#region InteractivityHelper

		internal InteractionState ResolveDefaultInteraction(bool isFinger)
		{
			// A right-button press reported by the view's event proxy uses
			// RightButtonDefaultInteraction, anything else DefaultInteraction. Dynamic defers to
			// the view, which chooses by isFinger; for example, a right press with
			// RightButtonDefaultInteraction set to Dynamic returns
			// View.ResolveDefaultInteraction(isFinger).
			InteractionState res =
				(View.EventProxy != null && View.EventProxy.RightButton) ? RightButtonDefaultInteraction : DefaultInteraction;
			return res != InteractionState.Dynamic ? res : View.ResolveDefaultInteraction(isFinger);
		}

		[WidgetHighFrequencyEvent]
		public event SeriesViewerManipulationEventHandler ViewerManipulationStarting;
		[WidgetHighFrequencyEvent]
		public event SeriesViewerManipulationEventHandler ViewerManipulationEnding;

		internal void OnZoomPanInteractionStarting()
		{
			// Any deferred ending is cancelled first. ViewerManipulationStarting is raised only on
			// the first start of a zoom-pan, guarded by _zoomPanning, while the interaction
			// manager is told on every call.
			_zoomPanEndIsDeferred = false;
			if (!_zoomPanning)
			{
				_zoomPanning = true;
				_manipulationOccurred = true;
				if (ViewerManipulationStarting != null)
				{
					var args = new SeriesViewerManipulationEventArgs();
					args.IsZoomPan = true;
					ViewerManipulationStarting(this, args);
				}
			}
			SeriesViewerInteractionManager.OnZoomPanInteractionStarting(this);
		}

		internal void OnZoomPanInteractionEnding()
		{
			// ViewerManipulationEnding is raised only when a zoom-pan was in progress, so a
			// repeated ending raises nothing more; the manager is still notified on each call.
			if (_zoomPanning)
			{
				_zoomPanning = false;
				if (ViewerManipulationEnding != null)
				{
					var args = new SeriesViewerManipulationEventArgs();
					args.IsZoomPan = true;
					ViewerManipulationEnding(this, args);
				}
			}
			SeriesViewerInteractionManager.OnZoomPanInteractionEnding(this);
		}

		[WFSuppressWidgetMember]
		[JAVASuppressWidgetMember]
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		public void StartTiledZoomingIfNecessary()
		{
			SeriesViewerInteractionManager.StartTiledZoomIfNecessary(this);
		}

		[WFSuppressWidgetMember]
		[JAVASuppressWidgetMember]
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		public void EndTiledZoomingIfRunning()
		{
			// A deferred zoom-pan ending is completed before the tiled zoom is stopped.
			if (_zoomPanEndIsDeferred)
			{
				OnDeferredZoomPanEnding();
			}
			SeriesViewerInteractionManager.EndTiledZoomIfRunning(this);
		}

		internal protected void ClearTileZoomCacheDueToVisualsChange()
		{
			this.ClearTileZoomCache();
		}

		[WFSuppressWidgetMember]
		[JAVASuppressWidgetMember]
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		public void ClearTileZoomCache()
		{
			// Does nothing until interactivity is loaded.
			if (this.IsInteractivityLoaded)
			{
				SeriesViewerInteractionManager.ClearTileZoomCache(this);
			}
		}

		/// <summary>
		/// This is an extension point for Chart to stop axis from property updates when MV VisibleRange is changing due to tiling.
		/// </summary>
		internal protected virtual void PrepareAxesForTiledZoom()
		{
		}
		/// <summary>
		/// This is an extension point for Chart to re-enable axis property updates when MV VisibleRange is changing due to tiling.
		/// </summary>
		internal protected virtual void ReleaseAxesFromTiledZoom()
		{
		}

		internal protected virtual void RefreshAllContentAfterTiledZoom()
		{
			// Every series is rendered again, then FlushInternal runs once for all of them.
			for (int i = 0; i < this.Series.Count; i++)
			{
				this.Series[i].RenderSeries(false);
			}
			this.FlushInternal(false, false/*pass false for scatter as this may affect the log axis bounds*/, true);
		}

		internal protected void OnContactMoved(Portable.Point pt, bool isFinger)
		{
			SeriesViewerInteractionManager.OnContactMoved(this, pt, isFinger);
		}

		internal protected virtual bool ShouldHorizontalWrap()
		{
			return false;
		}

		internal bool SuppressCrosshairChange
		{
			get { return _suppressCrosshairChange; }
			set { _suppressCrosshairChange = value; }
		}

		internal protected void OnContactCompleted(Portable.Point pt, bool isFinger, bool isSecondaryFinger)
		{
			SeriesViewerInteractionManager.OnContactCompleted(this, pt, isFinger, isSecondaryFinger);
		}

		#endregion

		#region NotificationManager

		internal void UpdateSyncSettings(object sender, Infragistics.Controls.Charts.PropertyUpdatedEventArgs e)
		{
			// Only SyncChannel updates move the chart between channels; other property updates are
			// ignored here. Old and new values are cast to string, so they must be strings or
			// null.
			if (e.PropertyName == "SyncChannel")
			{
				Infragistics.Controls.Charts.SyncManager.ChangeSyncChannel(this, (string)e.OldValue, (string)e.NewValue);
			}
		}

		internal virtual void UpdateSyncLink(Infragistics.Controls.Charts.SyncLink oldLink, Infragistics.Controls.Charts.SyncLink newLink)
		{
			// The chart leaves the old link and unsubscribes before joining the new one, so it is
			// never subscribed to both. Each series is then pointed at ActualSyncLink, not at
			// newLink, and back at this viewer.
			if (oldLink != null)
			{
				oldLink.RemoveChart(this);
				oldLink.PropertyUpdated -= this.PropertyUpdated;
			}
			if (newLink != null)
			{				
				newLink.AddChart(this);
				newLink.PropertyUpdated += this.PropertyUpdated;
			}
			foreach (Series s in this.Series)
			{
				s.SyncLink = this.ActualSyncLink;
				s.SeriesViewer = this;
			}
		}

		internal protected virtual void CrosshairNotify(Portable.Point notificationPoint)
		{
			if (this.AreScrollbarsActive)
			{
				// Scrollbars get the point mapped back to pixels through FromWorld; the sync link
				// gets it unchanged in world space.
				ScrollbarManager.OnCrosshairMoved(this.FromWorld(notificationPoint));
			}
			ActualSyncLink.CrosshairNotify(this, notificationPoint);
		}

		internal protected virtual void WindowNotify(Portable.Rect windowRect, bool userInteraction)
		{
			// Non-user notifications are forced and user ones are not.
			WindowNotify(windowRect, userInteraction, !userInteraction);
		}

		internal void WindowNotify(Portable.Rect windowRect, bool userInteraction, bool force)
		{
			// Programmatic changes skip every check below and go straight to the sync link.
			if (!userInteraction)
			{
				ActualSyncLink.WindowNotify(this, windowRect, force);
				return;
			}
			// User changes are dropped when zooming is off in both directions.
			if (!IsZoomingHorizontallyEnabled() && !IsZoomingVerticallyEnabled())
			{
				return;
			}

			// A rectangle is usable only if it is non-empty and none of its four values is NaN; an
			// unusable one is passed on unchanged.
			bool notEmpty = !windowRect.IsEmpty &&
				!double.IsNaN(windowRect.X) &&
				!double.IsNaN(windowRect.Y) &&
				!double.IsNaN(windowRect.Width) &&
				!double.IsNaN(windowRect.Height);

			Portable.Rect wRect = windowRect;
			// Unless panning at maximum zoom is allowed, a user window narrower or shorter than
			// the minimum is dropped rather than clamped, so the chart keeps its current window.
			if (notEmpty && !ShouldPanOnMaximumZoom)
			{
				if (wRect.Width < this.ActualWindowRectMinWidth)
				{
					return;
				}
				if (wRect.Height < this.ActualWindowRectMinHeight)
				{
					return;
				}
			}
			// With horizontal zoom off, the horizontal span is reset to the full 0 to 1 range and
			// the vertical part kept; for example (0.2, 0.3, 0.5, 0.4) becomes (0, 0.3, 1, 0.4).
			// The vertical case mirrors this from windowRect, and both off has already returned
			// above.
			if (notEmpty && !IsZoomingHorizontallyEnabled())
			{
				wRect = new Portable.Rect(0, windowRect.Y, 1, windowRect.Height);
			}
			if (notEmpty && !IsZoomingVerticallyEnabled())
			{
				wRect = new Portable.Rect(windowRect.X, 0, windowRect.Width, 1);
			}

			ActualSyncLink.WindowNotify(this, wRect);
		}

		internal protected virtual void PreviewNotify(Portable.Rect windowRect, bool userInteraction)
		{
			// Follows the user path of WindowNotify except that no minimum width or height is
			// enforced and no force flag is passed.
			if (!userInteraction)
			{
				ActualSyncLink.PreviewNotify(this, windowRect);
				return;
			}

			if (!IsZoomingHorizontallyEnabled() && !IsZoomingVerticallyEnabled())
			{
				return;
			}
			bool notEmpty = !windowRect.IsEmpty &&
				!double.IsNaN(windowRect.X) &&
				!double.IsNaN(windowRect.Y) &&
				!double.IsNaN(windowRect.Width) &&
				!double.IsNaN(windowRect.Height);

			Portable.Rect wRect = windowRect;
			if (notEmpty && !IsZoomingHorizontallyEnabled())
			{
				wRect = new Portable.Rect(0, windowRect.Y, 1, windowRect.Height);
			}
			if (notEmpty && !IsZoomingVerticallyEnabled())
			{
				wRect = new Portable.Rect(windowRect.X, 0, windowRect.Width, 1);
			}

			ActualSyncLink.PreviewNotify(this, wRect);
		}

		internal bool IsSyncReady { get { return ActualSyncLink != null; } }

		#endregion // NotificationManager

		#region TileProvider

		/// <summary>
		/// Enumerates all SeriesViewers that are synchronized with this one. You will get your own instance back.
		/// </summary>
		/// <returns>An enumerable listing all synchronized SeriesViewers.</returns>
		[CatchesAll]
		internal System.Collections.Generic.IEnumerable<SeriesViewer> SynchronizedCharts()
		{
			// Without a link the sequence is empty; otherwise it lists the link's Charts, which
			// UpdateSyncLink adds this viewer to. The link is read only when enumeration begins.
			if (ActualSyncLink == null)
			{
				yield break;
			}

			foreach (var x in ActualSyncLink.Charts)
			{
				yield return x;
			}
		}


		#endregion // TileProvider

		#region Coordinates

		internal Portable.Point ToWorld([SwiftMutableParameterAttribute]Portable.Point pt)
		{			
			// The point is first shifted by the viewport's top-left, then scaled into the window.
			// Example: with ActualWindowRect (0.25, 0, 0.5, 1), ContentViewport left 0 and width
			// 400, and ViewportRect left 0, x = 200 maps to 0.25 + 0.5 * 200 / 400 = 0.5.
			pt = new Portable.Point(pt.X + ViewportRect.Left, pt.Y + ViewportRect.Top);

			var contentViewport = this.ContentViewport;
			// x,y is relative to our grid area viewport, convert to 0,1 space
			var x = this.ActualWindowRect.Left + (this.ActualWindowRect.Width * (pt.X - contentViewport.Left) / contentViewport.Width);
			var y = this.ActualWindowRect.Top + (this.ActualWindowRect.Height * (pt.Y - contentViewport.Top) / contentViewport.Height);
			return new Portable.Point(x, y);
		}

		internal Portable.Point FromWorld([SwiftMutableParameterAttribute]Portable.Point pt)
		{
			var contentViewport = this.ContentViewport;
			// Inverse of ToWorld; with the same numbers, world x 0.5 gives (0.5 - 0.25) * 400 /
			// 0.5 + 0 = 200.
			var x = (pt.X - this.ActualWindowRect.Left) * contentViewport.Width / this.ActualWindowRect.Width + contentViewport.Left;
			var y = (pt.Y - this.ActualWindowRect.Top) * contentViewport.Height / this.ActualWindowRect.Height + contentViewport.Top;
			
			// The viewport offset is subtracted from x and y computed above, so the result is
			// relative to the viewport's top-left, as ToWorld expects.
			pt = new Portable.Point(x - ViewportRect.Left, y - ViewportRect.Top);

			return pt;
		}

		internal Portable.Rect ToWorld([SwiftMutableParameterAttribute]Portable.Rect rect)
		{
			// Both corners are mapped separately and width and height rebuilt from them, so each
			// axis keeps the window's own scaling.
			rect = new Portable.Rect(rect.Left + ViewportRect.Left, rect.Top + ViewportRect.Top, rect.Width, rect.Height);

			var contentViewport = this.ContentViewport;
			var x = this.ActualWindowRect.Left + (this.ActualWindowRect.Width * (rect.Left - contentViewport.Left) / contentViewport.Width);
			var y = this.ActualWindowRect.Top + (this.ActualWindowRect.Height * (rect.Top - contentViewport.Top) / contentViewport.Height);
			var right = this.ActualWindowRect.Left + (this.ActualWindowRect.Width * (rect.Right - contentViewport.Left) / contentViewport.Width);
			var bottom = this.ActualWindowRect.Top + (this.ActualWindowRect.Height * (rect.Bottom - contentViewport.Top) / contentViewport.Height);
			return new Portable.Rect(x, y, right - x, bottom - y);
		}

		#endregion // Coordinates

		#region Events

		/// <summary>
		/// Event that fires when window rectangle has changed.
		/// </summary>
		[WidgetHighFrequencyEvent]
		public event Portable.RectChangedEventHandler WindowRectChanged;
		void RaiseWindowRectChanged(Portable.Rect oldWindowRect, Portable.Rect newWindowRect)
		{
			// Skips the event when old and new rectangles are equal.
			if (WindowRectChanged != null && oldWindowRect != newWindowRect)
			{
				WindowRectChanged(this, new Portable.RectChangedEventArgs(oldWindowRect, newWindowRect));
			}
		}
		internal void OnWindowRectChanged(Portable.Rect oldRect, Portable.Rect newRect)
		{
			RaiseWindowRectChanged(oldRect, newRect);
		}

		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		[WFSuppressWidgetMember]
		[WidgetHighFrequencyEvent]
		public event Portable.RectChangedEventHandler SizeChanged;
		internal void OnSizeChanged(Portable.Size oldSize, Portable.Size newSize)
		{
			// Sizes are wrapped as rectangles at the origin so the same RectChangedEventArgs type
			// can carry them.
			if (SizeChanged != null && oldSize != newSize)
			{
				SizeChanged(this, 
					new Portable.RectChangedEventArgs(new Portable.Rect(0, 0, oldSize), new Portable.Rect(0, 0, newSize)));
			}
		}

		protected internal bool IgnoreWindowChanges { get; set; }

		internal bool RectChanged(Portable.Rect oldRect, Portable.Rect newRect)
		{
			// Compares each of the four fields; a rectangle holding NaN always counts as changed,
			// since NaN never equals itself.
			if (oldRect.Width != newRect.Width || oldRect.Height != newRect.Height || oldRect.X != newRect.X || oldRect.Y != newRect.Y)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Event that fires when effective view rectangle has changed.
		/// </summary>
		[WidgetHighFrequencyEvent]
		public event Portable.RectChangedEventHandler ActualWindowRectChanged;
		void RaiseActualWindowRectChanged(Portable.Rect oldRect, Portable.Rect newRect)
		{
			if (ActualWindowRectChanged != null && RectChanged(oldRect, newRect))
			{
				ActualWindowRectChanged(this, new Portable.RectChangedEventArgs(oldRect, newRect));
			}
		}

		/// <summary>
		/// Zooms in by the given percentage.
		/// </summary>
		/// <param name="percentage">The percentage by which to zoom in. For example, a value of .25 will yield a 25% zoom in.</param>
		public void ZoomIn([SwiftMutableParameterAttribute]double percentage)
		{
			// NaN or infinite input falls back to 0.05. The same amount comes off each scale and
			// half of it is added to each position, keeping the zoom centred: with scales 1 and
			// positions 0, 0.25 gives (0.125, 0.125, 0.75, 0.75). Negative values widen the
			// window, and the result goes to WindowRect.
			if (double.IsNaN(percentage) || double.IsInfinity(percentage))
			{
				percentage = .05;
			}
			var newScaleWidth = this.GetActualWindowScaleHorizontal() - percentage;
			var newScaleHeight = this.GetActualWindowScaleVertical() - percentage;
			var newPositionH = this.ActualWindowPositionHorizontal + (percentage / 2);
			var newPositionV = this.ActualWindowPositionVertical + (percentage / 2);			
			this.WindowRect = new Portable.Rect(newPositionH, newPositionV, newScaleWidth, newScaleHeight);
		}

		public void ZoomOut(double percentage)
		{
			// Negating 0.25 adds 0.25 to each scale and moves each position back by 0.125; NaN
			// stays NaN when negated, so it still becomes a 0.05 zoom in.
			ZoomIn(percentage * -1);
		}

		public void ResetZoom()
		{
			// The reset is left to the view.
			View.ResetWindowRect();
		}

		#endregion // Events

		#endregion // Interactions
	}
}

#region Using directives.

using System;
using Infragistics.Controls.Charts;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

#endregion // Using directives.
namespace Infragistics.Controls
{
	internal abstract partial class SeriesViewer : Control, IWidgetInternalObject, System.ComponentModel.INotifyPropertyChanged, ILegendOwner, IInternalLegendOwner, IDataLegendTarget, Toolbar.IToolbarTarget
	{
		#region Events

		#region GridAreaRectChanged

		/// <summary>
		/// Occurs when the rect of the grid area has been updated.
		/// </summary>
		/// <remarks> 
		/// <para class="body"> 
		/// This event raised when the rect of the grid area has been updated.
		/// </para>
		/// </remarks>
		[WidgetHighFrequencyEvent]
		public event RectChangedEventHandler GridAreaRectChanged;

		private void RaiseGridAreaRectChanged(Rect oldGridAreaRect, Rect newGridAreaRect)
		{
			// Nothing is raised when there are no subscribers or the rectangle is unchanged.
			if (null != GridAreaRectChanged)
			{
				if (oldGridAreaRect != newGridAreaRect)
				{
					GridAreaRectChanged(this, new RectChangedEventArgs(oldGridAreaRect, newGridAreaRect));
				}
			}
		}

		#endregion // GridAreaRectChanged
		#endregion // Events

		#region Methods

		#region Public

		/// <summary>
		/// Manually cancels any mouse manipulations that might be pending.
		/// </summary>
		public void CancelManipulation()
		{
			// Cancelling a window operation stops the mouse tracking first and returns to None
			// before the ending notification. This way handlers see an idle state. The preview
			// rectangle is then cleared.
			if (State == InteractionState.WindowOperation)
			{
				View.CancelMouseInteractions();
				State = InteractionState.None;
				OnZoomPanInteractionEnding();
				PreviewNotify(Rect.Empty, true);
				// In immediate mode the window already moved during the drag, so it is restored to
				// where it was when the operation began. In deferred mode only the preview moved.
				if (WindowResponse == WindowResponse.Immediate)
				{
					WindowNotify(this.WindowRectAtStartOfWindowOperation, true);
				}
			}

			// This is checked after the window branch, which has already reset State to None, so
			// at most one branch runs per call.
			if (State == InteractionState.PolygonSelection)
			{
				View.CancelMouseInteractions();
				State = InteractionState.None;
				OnZoomPanInteractionEnding();
				// Polygon selection also leaves a drag path on screen that has to be removed.
				View.HideDragPath();
				PreviewNotify(Rect.Empty, true);
			}
		}

		#endregion Public
		#region PlotArea

		/// <summary>
		/// Performs behaviors when the size of the plot area has changed.
		/// </summary>
		internal void OnPlotAreaSizeChanged(Rect oldGridAreaRect, Rect newGridAreaRect)
		{
			// The event is raised before crosshairs and window are updated. It is raised only when
			// the rectangle actually changed.
			RaiseGridAreaRectChanged(oldGridAreaRect, newGridAreaRect);

			if (IsInteractivityLoaded)
			{
				this.SeriesViewerInteractionManager.RenderCrosshairs(this);
			}

			// A map whose previous plot area had no size gets a full window notification once it
			// first has room. Every other case only invalidates the actual window rectangle.
			if (this.IsMap && (oldGridAreaRect == null || oldGridAreaRect.IsEmpty || oldGridAreaRect.Width == 0 || oldGridAreaRect.Height == 0))
			{
				WindowNotify(this.WindowRect, false);
			}
			else
			{
				InvalidateActualWindowRect();
			}

			// The first time the plot area gets a real size, data legends are told about the
			// series collection again.
			if (oldGridAreaRect.IsEmpty || oldGridAreaRect.Width == 0 || oldGridAreaRect.Height == 0)
			{
				NotifyDataLegendsSeriesCollectionChanged();
			}
		}
		#endregion

		#region WindowResponse

		/// <summary>
		/// Gets or sets how the window responds to user manipulation.
		/// </summary>
		[WidgetDefaultString("deferred")]
		[XamWPSuppressWidgetMember]
		[WFWidgetCategory("Behavior")]
		public WindowResponse WindowResponse
		{
			get
			{
				return (WindowResponse)GetValue(WindowResponseProperty);
			}
			set
			{
				SetValue(WindowResponseProperty, value);
			}
		}
		#endregion // WindowResponse

		internal void InvalidateVisibleRangeSync()
		{
			this.InvalidateActualWindowRect();
		}
		internal bool DontNotify { get; set; }

		#region WindowRectMinWidth

		/// <summary>
		/// Resolves / Gets the minimum width of a <see cref="SeriesViewer"/>'s bounding rectangle.
		/// </summary>
		/// <seealso cref="ActualWindowRectMinWidth"/>
		[WidgetDefaultNumber(Double.NaN)]
		[WFWidgetCategory("Behavior")]
		public double WindowRectMinWidth
		{
			get
			{
				return (double)GetValue(WindowRectMinWidthProperty);
			}
			set
			{
				SetValue(WindowRectMinWidthProperty, value);
			}
		}
		#endregion // WindowRectMinWidth

		#region WindowRectMinHeight

		/// <summary>
		/// Resolves / Gets the minimum height of a <see cref="SeriesViewer"/>'s bounding rectangle.
		/// </summary>
		/// <seealso cref="ActualWindowRectMinHeight"/>
		[WidgetDefaultNumber(Double.NaN)]
		[WFWidgetCategory("Behavior")]
		public double WindowRectMinHeight
		{
			get
			{
				return (double)GetValue(WindowRectMinHeightProperty);
			}
			set
			{
				SetValue(WindowRectMinHeightProperty, value);
			}
		}
		#endregion // WindowRectMinHeight

		/// <summary>
		/// Gets the minimum width of a <see cref="SeriesViewer"/>'s bounding rectangle.
		/// </summary>
		/// <seealso cref="WindowRectMinWidth"/>
		/// <seealso cref="WindowRectMinHeight"/>
		/// <seealso cref="ActualWindowRectMinHeight"/>
		[WFWidgetDesignTimeHidden]
		public double ActualWindowRectMinWidth
		{
			get
			{
				return this._actualWindowRectMinWidth;
			}
			// Raises the change even when the value is the same.
			protected internal set
			{
				double oldValue = this._actualWindowRectMinWidth;
				this._actualWindowRectMinWidth = value;

				RaisePropertyChanged(ActualWindowRectMinWidthPropertyName, oldValue, this._actualWindowRectMinWidth);
			}
		}

		/// <summary>
		/// Gets the minimum height of a <see cref="SeriesViewer"/>'s bounding rectangle.
		/// </summary>
		/// <seealso cref="WindowRectMinWidth"/>
		/// <seealso cref="WindowRectMinHeight"/>
		/// <seealso cref="ActualWindowRectMinWidth"/>

		[WFWidgetDesignTimeHidden]
		public double ActualWindowRectMinHeight
		{
			get
			{
				return this._actualWindowRectMinHeight;
			}
			// Raises the change even when the value is the same.
			protected internal set
			{
				double oldValue = this._actualWindowRectMinHeight;
				this._actualWindowRectMinHeight = value;

				RaisePropertyChanged(ActualWindowRectMinHeightPropertyName, oldValue, this._actualWindowRectMinHeight);
			}
		}

		#region WindowSizeMinWidth

		/// <summary>
		/// Resolves / Gets the width, in pixels, that a <see cref="SeriesViewer"/> can be contracted to.
		/// </summary>
		/// <seealso cref="WindowRectMinWidth"/>
		[WidgetDefaultNumber(Double.NaN)]
		[WFWidgetCategory("Behavior")]
		public double WindowSizeMinWidth
		{
			get
			{
				return (double)GetValue(WindowSizeMinWidthProperty);
			}
			set
			{
				SetValue(WindowSizeMinWidthProperty, value);
			}
		}

		#endregion // WindowSizeMinWidth

		#region WindowSizeMinHeight

		/// <summary>
		/// Resolves / Gets the height, in pixels, that a <see cref="SeriesViewer"/> can be contracted to.
		/// </summary>
		/// <seealso cref="WindowRectMinHeight"/>
		[WidgetDefaultNumber(Double.NaN)]
		[WFWidgetCategory("Behavior")]
		public double WindowSizeMinHeight
		{
			get
			{
				return (double)GetValue(WindowSizeMinHeightProperty);
			}
			set
			{
				SetValue(WindowSizeMinHeightProperty, value);
			}
		}

		#endregion // WindowSizeMinHeight
		#region Synchronization

		/// <summary>
		/// The channel that is used to determine how this <see cref="SeriesViewer"/> instance is synchronized with others.
		/// </summary>
		[WFSuppressWidgetMember]
		[TSSuppressWidgetMember]
		[SwiftSuppressWidgetMember]
		[DartSuppressWidgetMember]
		[JAVASuppressWidgetMember]
		[JsonAPIIncludeMember]
		[DontObfuscate]
		public string SyncChannel
		{
			get;
			set;
		}

		/// <summary>
		/// The <see cref="SyncLink"/> instance that the <see cref="SeriesViewer"/> currently synchronizes with.
		/// </summary>
		[SuppressWidgetMember]
		[DontObfuscate]
		public Infragistics.Controls.Charts.SyncLink ActualSyncLink
		{
			get
			{
				return this._actualSyncLink;
			}
			// Raises the change even when the same link is assigned again.
			set
			{
				Infragistics.Controls.Charts.SyncLink oldValue = this._actualSyncLink;
				this._actualSyncLink = value;

				RaisePropertyChanged(ActualSyncLinkPropertyName, oldValue, _actualSyncLink);
			}
		}
		internal bool SuppressSyncLayout { get; set; }


		internal void InvalidatePanels()
		{
			this.View.Resize();
		}
		#endregion

		#region In / Out Of Focus and Exploration and Zoom and Pan Mode

		#region OverviewPlusDetailPaneVisibility

		/// <summary>
		/// Gets or sets the visibility of the <see cref="XamOverviewPlusDetailPane"/>.
		/// </summary>
		/// <seealso cref="OverviewPlusDetailPanePosition"/>
		[WidgetDefaultString("collapsed")]
		[WFSuppressWidgetMember]
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		[JAVASuppressWidgetMember]
		[TSSuppressWidgetMember]
		[SwiftSuppressWidgetMember]
		[DartSuppressWidgetMember]
		public Visibility OverviewPlusDetailPaneVisibility
		{
			get
			{
				return (Visibility)GetValue(OverviewPlusDetailPaneVisibilityProperty);
			}
			set
			{
				SetValue(OverviewPlusDetailPaneVisibilityProperty, value);
			}
		}

		#endregion // OverviewPlusDetailPaneVisibility

		internal void OnDeferZoomPanEnd()
		{
			_zoomPanEndIsDeferred = true;
		}

		internal void OnDeferredZoomPanEndCancelled()
		{
			_zoomPanEndIsDeferred = false;
		}

		/// <summary>
		/// Runs only if the zoom/pan end was deferred and a zoom/pan is still flagged. It clears
		/// the flag before raising ViewerManipulationEnding, so a re-entrant call does not raise it
		/// twice.
		/// </summary>
		internal void OnDeferredZoomPanEnding()
		{
			if (_zoomPanEndIsDeferred)
			{
				if (_zoomPanning)
				{
					_zoomPanning = false;
					if (null != ViewerManipulationEnding)
					{
						SeriesViewerManipulationEventArgs managerArgs = new SeriesViewerManipulationEventArgs();
						managerArgs.IsZoomPan = true;
						ViewerManipulationEnding(this, managerArgs);
					}
					// Reset even when no handler is attached.
					_manipulationOccurred = false;
				}
			}
		}
		#endregion // In and Out of Focus and Exploration Mode

		#region CrosshairVisibility

		/// <summary>
		/// Gets or sets the behavior that determines whether the vertical and horizontal crosshairs will be rendered as they aid the end-user in discovering details in the plot area.
		/// </summary>
		[WidgetDefaultString("collapsed")]
		[WFWidgetCategory("Behavior")]
		public Visibility CrosshairVisibility
		{
			get
			{
				return (Visibility)this.GetValue(CrosshairVisibilityProperty);
			}
			set
			{
				this.SetValue(CrosshairVisibilityProperty, value);
			}
		}
		internal bool IgnoreCrosshairVisibilityChange { get; set; }



		internal bool UserSetCrosshairVisibility { get; set; }
		#endregion CrosshairVisibility

		#region HorizontalCrosshairBrush

		/// <summary>
		/// Gets or sets the Brush for the horizontal crosshair.
		/// </summary>
		[WFWidgetCategory("Appearance")]
		public Brush HorizontalCrosshairBrush
		{
			get
			{
				return (Brush)this.GetValue(HorizontalCrosshairBrushProperty);
			}
			set
			{
				this.SetValue(HorizontalCrosshairBrushProperty, value);
			}
		}
		#endregion // HorizontalCrosshairBrush

		#region VerticalCrosshairBrush

		/// <summary>
		/// Gets or sets the Brush for the vertical crosshair.
		/// </summary>
		[WFWidgetCategory("Appearance")]
		public Brush VerticalCrosshairBrush
		{
			get
			{
				return (Brush)this.GetValue(VerticalCrosshairBrushProperty);
			}
			set
			{
				this.SetValue(VerticalCrosshairBrushProperty, value);
			}
		}
		#endregion // VerticalCrosshairBrush

		#region ZoomCoercionMode
		[SuppressWidgetMember]
		protected internal Charts.ZoomCoercionMode CachedZoomCoercionMode
		{
			get { return _cachedZoomCoercionMode; }
			set { _cachedZoomCoercionMode = value; }
		}

		/// <summary>
		/// FromChartType resolves to AxisConstrained here; overrides may resolve it per chart type.
		/// </summary>
		protected internal virtual Charts.ZoomCoercionMode ResolveZoomCoercionMode()
		{
			if (this.ZoomCoercionMode == Charts.ZoomCoercionMode.FromChartType)
			{
				return Charts.ZoomCoercionMode.AxisConstrained;
			}
			return this.ZoomCoercionMode;
		}

		/// <summary>
		/// Gets or sets the value that will be used for the zoom coercion mode, which will help govern how zooming will restricted (if at all).
		/// </summary>
		[WidgetDefaultBoolean(false)]
		[WFSuppressWidgetMember]
		[XamSuppressWidgetMember]
		public Charts.ZoomCoercionMode ZoomCoercionMode
		{
			get
			{
				return (Charts.ZoomCoercionMode)this.GetValue(ZoomCoercionModeProperty);
			}
			set
			{
				this.SetValue(ZoomCoercionModeProperty, value);
			}
		}
		#endregion ZoomCoercionMode
		#region PlotAreaBorderBrush

		/// <summary>
		/// Gets or sets the brush with which to stroke the border of the chart's <see cref="GridArea"/>.
		/// </summary>
		[SuppressWidgetMember]
		public Brush PlotAreaBorderBrush
		{
			get
			{
				return (Brush)this.GetValue(PlotAreaBorderBrushProperty);
			}
			set
			{
				this.SetValue(PlotAreaBorderBrushProperty, value);
			}
		}
		#endregion
		#region Actual Stroke Brush
		/// <summary>
		/// Returns the brush with which the border of the chart's <see cref="GridArea"/> is stroked.
		/// </summary>
		[SuppressWidgetMember]
		public Brush ActualPlotAreaBorderBrush
		{
			get
			{
				return (Brush)this.GetValue(ActualPlotAreaBorderBrushProperty);
			}
			internal set
			{
				this.SetValue(ActualPlotAreaBorderBrushProperty, value);
			}
		}
		#endregion

		#region PlotAreaBackground

		/// <summary>
		/// Gets or sets the brush with which to fill the <see cref="GridArea"/>.
		/// </summary>
		[WFWidgetCategory("Appearance")]
		public Brush PlotAreaBackground
		{
			get
			{
				return (Brush)GetValue(PlotAreaBackgroundProperty);
			}
			set
			{
				this.SetValue(PlotAreaBackgroundProperty, value);
			}
		}
		#endregion


		#region Operations
		#region Annotation
		/// <summary>
		/// Annotations are hidden during any interaction, a pinch, or while crosshair changes are
		/// suppressed.
		/// </summary>
		internal virtual bool CanDisplayAnnotations()
		{
			return State == InteractionState.None
				&& !_pinching
				&& !_suppressCrosshairChange;
		}

		/// <summary>
		/// With a sync link that has charts, annotations show only if this chart and every linked
		/// chart allow them. Otherwise only this chart is checked.
		/// </summary>
		internal virtual bool AllCanDisplayAnnotations()
		{
			if (this.ActualSyncLink != null && this.ActualSyncLink.Charts.Count > 0)
			{
				if (!this.CanDisplayAnnotations())
				{
					return false;
				}
				for (int i = 0; i < this.ActualSyncLink.Charts.Count; i++)
				{
					if (!this.ActualSyncLink.Charts[i].CanDisplayAnnotations())
					{
						return false;
					}
				}
				return true;
			}
			return this.CanDisplayAnnotations();
		}
		#endregion
		#endregion // Operations

		#region Internal Properties
		/// <summary>
		/// Captured when a window operation starts so an immediate-mode cancel can restore it.
		/// </summary>
		internal Rect WindowRectAtStartOfWindowOperation { get; set; }
		#endregion // Internal Properties

		[DontObfuscate]
		private void NotifyCrosshairUpdate()
		{
		}

		/// <summary>
		/// Base viewers are not maps; this switches the first-size window notification in
		/// OnPlotAreaSizeChanged.
		/// </summary>
		[JAVASuppressWidgetMember]
		[XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		[WFWidgetDesignTimeHidden]
		public virtual bool IsMap { get { return false; } }

		/// <summary>
		/// Resizes the window at its current position. Each dimension is clamped to
		/// [ActualWindowRectMin, 1]; for example, a width of 0.00001 with the default minimum
		/// becomes 0.0001.
		/// </summary>
		protected internal void UpdateWindowRect(double desiredWindowWidth, double desiredWindowHeight)
		{
			double minWidth = this.ActualWindowRectMinWidth;
			double minHeight = this.ActualWindowRectMinHeight;

			this.WindowRect = new Rect(
				this.ActualWindowPositionHorizontal,
				this.ActualWindowPositionVertical,
				MathUtil.Clamp(desiredWindowWidth, minWidth, 1),
				MathUtil.Clamp(desiredWindowHeight, minHeight, 1));
		}

		/// <summary>
		/// Out-of-range or non-plotable positions keep the current position instead of moving the
		/// window. X and Y must lie in [0, 1), and non-plotable sizes fall back to the current
		/// window scale.
		/// </summary>
		protected internal void UpdateWindowRect([SwiftMutableParameter] double desiredWindowX, [SwiftMutableParameter] double desiredWindowY, [SwiftMutableParameter] double desiredWindowWidth, [SwiftMutableParameter] double desiredWindowHeight)
		{
			if (!MathUtil.IsPlotable(desiredWindowX) || desiredWindowX < 0 || desiredWindowX >= 1)
			{
				desiredWindowX = this.ActualWindowPositionHorizontal;
			}

			if (!MathUtil.IsPlotable(desiredWindowY) || desiredWindowY < 0 || desiredWindowY >= 1)
			{
				desiredWindowY = this.ActualWindowPositionVertical;
			}

			if (!MathUtil.IsPlotable(desiredWindowHeight))
			{
				desiredWindowHeight = this.GetActualWindowScaleVertical();
			}

			if (!MathUtil.IsPlotable(desiredWindowWidth))
			{
				desiredWindowWidth = this.GetActualWindowScaleHorizontal();
			}

			// Sizes are clamped between the resolved minimum and 1, so the window never exceeds
			// the full extent and never zooms in past the minimum.
			this.WindowRect = new Rect(
				desiredWindowX,
				desiredWindowY,
				MathUtil.Clamp(desiredWindowWidth, this.ActualWindowRectMinWidth, 1),
				MathUtil.Clamp(desiredWindowHeight, this.ActualWindowRectMinHeight, 1)
				);
		}

		/// <summary>
		/// Base viewers report a full-extent scale of 1; UpdateWindowRect uses this when a width is
		/// not plotable.
		/// </summary>
		[WFSuppressWidgetMember]
		[JAVASuppressWidgetMember]
		public virtual double GetActualWindowScaleHorizontal()
		{
			return 1d;
		}

		/// <summary>
		/// Base viewers report a full-extent scale of 1; UpdateWindowRect uses this when a height
		/// is not plotable.
		/// </summary>
		[WFSuppressWidgetMember]
		[JAVASuppressWidgetMember]
		public virtual double GetActualWindowScaleVertical()
		{
			return 1d;
		}

		/// <summary>
		/// Window minimum as a fraction of the full extent. An explicit WindowRectMinWidth above
		/// zero wins; otherwise WindowSizeMinWidth is turned from pixels into a fraction of the
		/// viewport width. Example: 50 px over an 800 px viewport gives 0.0625.
		/// </summary>
		private double ResolveActualWindowMinWidth()
		{
			if (this.WindowRectMinWidth > 0)
			{
				return this.WindowRectMinWidth;
			}

			// Only a non-empty viewport with a plotable width can turn a pixel minimum into a
			// fraction.
			bool hasValidViewport = this.ViewportRect != null && !this.ViewportRect.IsEmpty && MathUtil.IsPlotable(this.ViewportRect.Width);
			if (MathUtil.IsPlotable(this.WindowSizeMinWidth) && hasValidViewport)
			{
				var result = this.WindowSizeMinWidth / this.ViewportRect.Width;

				// A ratio of zero or less, or of one or more, could not be used as a minimum, so
				// it falls back to 0.0001, the same floor used when no pixel minimum or usable
				// viewport exists.
				if (result <= 0 || result >= 1)
				{
					result = DefaultWindowRectMinWidth;
				}
				return result;
			}
			return DefaultWindowRectMinWidth;
		}

		/// <summary>
		/// Same resolution as the width case, vertically. Example: 30 px over a 600 px viewport
		/// gives 0.05; NaN, a missing viewport or a ratio outside (0, 1) gives 0.0001.
		/// </summary>
		private double ResolveActualWindowMinHeight()
		{
			if (this.WindowRectMinHeight > 0)
			{
				return this.WindowRectMinHeight;
			}

			bool hasValidViewport = this.ViewportRect != null && !this.ViewportRect.IsEmpty && MathUtil.IsPlotable(this.ViewportRect.Height);
			if (MathUtil.IsPlotable(this.WindowSizeMinHeight) && hasValidViewport)
			{
				var result = this.WindowSizeMinHeight / this.ViewportRect.Height;

				if (result <= 0 || result >= 1)
				{
					result = DefaultWindowRectMinHeight;
				}
				return result;
			}
			return DefaultWindowRectMinHeight;
		}

		#endregion // Methods
	}
}

/*
 * Sets up the shared state and wiring of an abstract chart viewer. The constructor registers
 * factory managers, creates the render schedulers, view, sync link, content manager and animators,
 * and subscribes to series collection and property updates before building the layout. Series
 * added to the collection are attached to the view and pointed at this viewer and its sync link.
 * Removed or reset series are detached in the reverse way. Toolbar, highlighting and scrollbar
 * services are resolved lazily from a container, and the pointer handlers turn plot area presses
 * and releases into event arguments carrying screen and viewport coordinates.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Infragistics.Collections;
using Infragistics.Controls.Charts;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;
namespace Infragistics.Controls
{
    /// <summary>
    /// Represents base class for different data display controls.
    /// </summary>
    internal abstract partial class SeriesViewer : Control, IWidgetInternalObject, INotifyPropertyChanged, ILegendOwner, IInternalLegendOwner, IDataLegendTarget, Toolbar.IToolbarTarget
	{
		#region Members
		
		/// <summary>
		/// Creates the string resource provider on first read and reuses it after that. The
		/// container lookups below read its message text through a deferred lambda.
		/// </summary>
		private SRProvider SRP
		{
			get
			{
				if (this._sr == null)
				{
					this._sr = new SRProvider();
				}
				return this._sr;
			}
		}
	#region _manager
		/// <summary>
		/// Creates the automatic series manager on the first call, bound to this viewer, and
		/// returns that same instance on later calls.
		/// </summary>
		internal AutomaticSeriesManager GetAutomaticSeriesManager(SeriesViewer target)
		{
			if (this._manager == null)
			{
				this._manager = new AutomaticSeriesManager(this);
			}
			return this._manager;
		}
	#endregion _manager
	
	#region Toolbar constructs

		/// <summary>
		/// Gets the actions that the control can provide through toolbars.
		/// </summary>
		/// <returns>An array of ToolActionInfo containing the descriptions of all supported actions.</returns>
		[DartSuppressWidgetMemberAttribute]
		[SwiftSuppressWidgetMemberAttribute]
		[BlazorSuppressWidgetMemberAttribute]
		public Toolbar.ToolActionInfo[] GetDesiredToolbarActions()
		{
			// Returns null instead of an action array when the provider is reported as not loaded.
			// Otherwise it hands back the provider's array unchanged.
			if (!IsToolbarProviderLoaded)
				return null;
			return DataChartToolbarProvider.GetDesiredToolbarActions();
		}

		/// <summary>
		/// Called when receiving a toolbar command, allowing actions depending on the control to be performed.
		/// </summary>
		/// <param name="command">A ToolCommand encapsulating the notification.</param>
		public void OnToolCommandExecuting(Toolbar.ToolCommand command)
		{
			if (!IsToolbarProviderLoaded)
				return;
			// Passes this viewer along with the command so the provider can act on this viewer's
			// state.
			DataChartToolbarProvider.OnToolCommandExecuting(this, command);
		}

		/// <summary>
		/// Registers an object to be notified about command states changing.
		/// </summary>
		[BlazorSuppressWidgetMemberAttribute]
		public void AddCommandAvailabilityListener(Toolbar.ICommandAvailabilityListener listener) { }

		/// <summary>
		/// Unregisters an object from the notification list.
		/// </summary>
		[BlazorSuppressWidgetMemberAttribute]
		public void RemoveCommandAvailabilityListener(Toolbar.ICommandAvailabilityListener listener) { }

		[BlazorSuppressWidgetMemberAttribute]
		public void AddCommandStateChangedListener(Toolbar.ICommandStateChangedListener listener)
		{
			// The Contains check keeps a listener from being stored twice, so adding the same
			// listener again still leaves one entry.
			if (!_commandListeners.Contains(listener))
				_commandListeners.Add(listener);
		}

		[BlazorSuppressWidgetMemberAttribute]
		public void RemoveCommandStateChangedListener(Toolbar.ICommandStateChangedListener listener)
		{
			// Removal is guarded the same way, so removing an unregistered listener does nothing.
			if (_commandListeners.Contains(listener))
				_commandListeners.Remove(listener);
		}

		/// <summary>
		/// Initialized inline so the add and remove methods never meet a null list. Listeners stay
		/// in registration order.
		/// </summary>
		private List<Toolbar.ICommandStateChangedListener> _commandListeners = new List<Toolbar.ICommandStateChangedListener>();
		#endregion Toolbar constructs
		#region [IgPart] Interactivity_Code
		/// <summary>
		/// Resolved from the container by interface type on first access and cached. If the
		/// container yields null, the cast gives null, the field stays null, and the next read
		/// tries again.
		/// </summary>
		internal IDataChartToolbarProvider DataChartToolbarProvider
		{
			get
			{
				if (_dataChartToolbarProvider == null)
				{
					_dataChartToolbarProvider = (IDataChartToolbarProvider)DVContainer.Instance.CreateInstance(typeof(IDataChartToolbarProvider), () => SRP.DataChart_InteractivityNotLoaded);
				}
				return _dataChartToolbarProvider;
			}
		}
		internal bool IsToolbarProviderLoaded
		{
			get { return true; }
		}
		/// <summary>
		/// Uses the same lazy pattern as the toolbar provider. IsHighlightingInitialized and
		/// AreScrollbarsInitialized test this backing field, so they only turn true after this
		/// getter has run once.
		/// </summary>
		internal ISeriesViewerInteractionManager SeriesViewerInteractionManager
		{
			get
			{
				if (_seriesViewerInteractionManager == null)
				{
					_seriesViewerInteractionManager = (ISeriesViewerInteractionManager)DVContainer.Instance.CreateInstance(typeof(ISeriesViewerInteractionManager), () => SRP.DataChart_InteractivityNotLoaded);
				}
				return _seriesViewerInteractionManager;
			}
		}
		internal bool IsInteractivityLoaded
		{
			get { return true; }
		}
		#endregion [IgPart] Interactivity_Code
		#endregion
		#region Constructors
		#region _series
		/// <summary>
		/// Exposed through the get-only Series property. The constructor subscribes to this
		/// collection's change and reset events.
		/// </summary>
		SeriesCollection _series = new SeriesCollection();
		#endregion _series
		
		#region _actualHighlightingBehavior
		SeriesHighlightingBehavior _actualHighlightingBehavior = SeriesHighlightingBehavior.DirectlyOver;
		#endregion _actualHighlightingBehavior
		#region _viewport
		/// <summary>
		/// Rect.Empty stands for a viewport that has not been given a size yet.
		/// </summary>
		Rect _viewport = Rect.Empty;
		
		#endregion _viewport

		#region _effectiveViewport
		Rect _effectiveViewport = Rect.Empty;
		#endregion _effectiveViewport

		#region _contentViewportDirty
		private bool _contentViewportDirty = true;
		#endregion // _contentViewportDirty
		#region _actualZoomTileCacheSize
		/// <summary>
		/// Starts from the class default until a value is assigned.
		/// </summary>
		int _actualZoomTileCacheSize = DefaultZoomCacheSize;
		#endregion

		#region _componentsForView
		SeriesViewerComponentsForView _componentsForView = new SeriesViewerComponentsForView();
		#endregion
		#region _actualContentHitTestMode
		private ChartHitTestMode _actualContentHitTestMode = ChartHitTestMode.Computational;
		#endregion

		#region _actualWindowRectMinWidth
		double _actualWindowRectMinWidth = DefaultWindowRectMinWidth;
		#endregion
		#region _actualWindowRectMinHeight
		double _actualWindowRectMinHeight = DefaultWindowRectMinHeight;
		#endregion // _actualWindowRectMinHeight
		#region _cachedZoomCoercionMode
		ZoomCoercionMode _cachedZoomCoercionMode = ZoomCoercionMode.AxisConstrained;
		#endregion
		#region _previewRect
		private Rect _previewRect = Rect.Empty;
		#endregion
		#region _titleTopMargin
		/// <summary>
		/// NaN is the starting value of every title, subtitle and plot margin below. It stays
		/// distinct from any numeric margin, including zero.
		/// </summary>
		private double _titleTopMargin = Double.NaN;
		#endregion _titleTopMargin
		#region _titleLeftMargin
		private double _titleLeftMargin = Double.NaN;
		#endregion _titleLeftMargin
		#region _titleRightMargin
		private double _titleRightMargin = Double.NaN;
		#endregion _titleRightMargin
		#region _titleBottomMargin
		private double _titleBottomMargin = Double.NaN;
		#endregion _titleBottomMargin
		#region _subtitleTopMargin
		private double _subtitleTopMargin = Double.NaN;
		#endregion _subtitleTopMargin
		#region _subtitleLeftMargin
		private double _subtitleLeftMargin = Double.NaN;
		#endregion _subtitleLeftMargin
		#region _subtitleRightMargin
		private double _subtitleRightMargin = Double.NaN;
		#endregion _subtitleRightMargin
		#region _subtitleBottomMargin
		private double _subtitleBottomMargin = Double.NaN;
		#endregion _subtitleBottomMargin
		/// <summary>
		/// Holds objects keyed by string, visible to derived classes.
		/// </summary>
		protected Dictionary<string, object> _specificSources = new Dictionary<string, object>();
		#region _topMargin
		private double _topMargin = Double.NaN;
        #endregion _topMargin
		#region _leftMargin
		private double _leftMargin = Double.NaN;
        #endregion _leftMargin
		#region _rightMargin
		private double _rightMargin = Double.NaN;
        #endregion _rightMargin
		#region _bottomMargin
		private double _bottomMargin = Double.NaN;

        #endregion // _bottomMargin
		#region _autoMarginWidth
		/// <summary>
		/// The auto margin width starts at 30, while the auto margin height starts as NaN.
		/// </summary>
		private double _autoMarginWidth = 30;
		#endregion
		#region _autoMarginHeight
		private double _autoMarginHeight = Double.NaN;
		#endregion
		
		
		
		#region IsAntiAliasingEnabledDuringInteraction

		private bool _isAntiAliasingEnabledDuringInteraction = true;
		#endregion // IsAntiAliasingEnabledDuringInteraction
		#region _pixelScalingRatio
		/// <summary>
		/// The requested ratios start as NaN. The actual pixel ratio starts at 1, so rendering has
		/// a usable scale before initialization.
		/// </summary>
		private double _pixelScalingRatio = double.NaN;
		#endregion //_pixelScalingRatio
		#region _interactionPixelScalingRatio
		private double _interactionPixelScalingRatio = double.NaN;
		#endregion
		#region _actualPixelScalingRatio
		private double _actualPixelScalingRatio = 1;
		#endregion
		#region _actualInteractionPixelScalingRatio
		private double _actualInteractionPixelScalingRatio = double.NaN;
		#endregion //_actualInteractionPixelScalingRatio
		#region _dataLegends
		private List<IDataLegend> _dataLegends = new List<IDataLegend>();
		#endregion
		
		

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SeriesViewer"/> class.
		/// </summary>
		protected SeriesViewer()
		{
			// The factory managers are registered before anything else in the constructor, ahead
			// of the view and service creation that follows.
			AnnotationFactoryManager.Register();
			InteractivityFactoryManager.Register();
			DataChartToolbarFactoryManager.Register();
			VisualDataFactoryManager.Register();
			this._actualWindowRect = Rect.Empty;
			this._crosshairPoint = new Point(Double.NaN, Double.NaN);
			// Records the local time as the last zoom time, so there is a baseline before any zoom
			// happens.
			this.LastZoomTime = DateTime.Now;
			this.IsDefaultCrosshairDisabled = false;
			this.IsDefaultTooltipDisabled = false;
			this.CanvasRenderScheduler = new CanvasRenderScheduler();
			this.ThumbnailCanvasRenderScheduler = new CanvasRenderScheduler();
			this.AlternateViewRenderScheduler = new CanvasRenderScheduler();
			// A unit rectangle from (0,0) to (1,1), which is the same scale as the normalized
			// window sizes that MatchRatio clamps.
			StandardRect = new Rect(0, 0, 1, 1);

			// Syncing starts enabled in both directions.
			this.SyncSettings = new SyncSettings
			{
				SynchronizeHorizontally = true, SynchronizeVertically = true
			};
			// The view must exist before OnViewCreated, OnInit and UpdateCrosshairVisibility. The
			// series handlers subscribed further down also call into it.
			this.View = this.CreateView();
			OnViewCreated(this.View);
			this.View.OnInit();
			this.UpdateCrosshairVisibility();
			this.InitializeOPD();
			// The sync link is created before the series handlers are subscribed, because newly
			// added series are given ActualSyncLink.
			this.ActualSyncLink = new SyncLink();
			this.UpdateSyncLink(null, this.ActualSyncLink);

			this.ChartContentManager = new ChartContentManager(this);
			// Every property update is forwarded to PropertyUpdatedOverride with its name, old
			// value and new value.
			this.PropertyUpdated += (o, e) => this.PropertyUpdatedOverride(o, e.PropertyName, e.OldValue, e.NewValue);
			this.Series.CollectionChanged += this.Series_CollectionChanged;
			this.Series.CollectionResetting += this.Series_CollectionResetting;
			// Both animators run from 0 to 1 over their configured durations. The scrollbar
			// animator must exist before ScrollbarManager first reads it.
			this.ScrollbarAnimator = new DoubleAnimator(0, 1, this.ScrollbarsAnimationDuration);
			this.HighlightingAnimator = new DoubleAnimator(0, 1, this.HighlightingTransitionDuration);
			// Each property change of the highlighting animator drives UpdateHighlights.
			this.HighlightingAnimator.PropertyChanged += this.HighlightingAnimator_PropertyChanged;
			// The layout is built only after the view, managers and handlers are in place.
			this.View.CreateLayout();
			this.InvalidateActualWindowRect();

			// This call is virtual, so a derived override runs before the derived constructor's
			// own body. Such an override must not rely on fields that the derived constructor
			// sets.
			this.InitializeScalingRatio();
		}

		internal void InitializeOPD()
		{
		}
		

		



		

		
		
		/// <summary>
		/// The base viewer returns false. Derived viewers can override it to report that auto
		/// rotation must be taken into account.
		/// </summary>
		internal virtual bool MustConsiderAutoRotation
		{
			get
			{
				return false;
			}
		}
		internal virtual bool MustConsiderAutoExpansion
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Initializes the scaling ratio
		/// </summary>
		protected internal virtual void InitializeScalingRatio()
		{
			// Delegates to the view, which owns the scaling ratio setup.
			this.View.InitializeScalingRatio();
		}

		#endregion

		#endregion
		#region Public Properties

		#region Series

		/// <summary>
		/// A collection of series belonging to this <see cref="SeriesViewer"/>.
		/// </summary>
		[LogicalChildrenAttribute]
		[WFSuppressWidgetMemberAttribute]
		[TSSuppressWidgetMember]
		[JsonAPITreatAsCollection]
		[WidgetDependencyProperty(false)]
		[DontObfuscateAttribute]
		public SeriesCollection Series
		{
			get { return this._series; }
		}
		
		[UnownedAttribute]
		void Series_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			// Refreshes the cached square flag before any attach or detach, so the handlers that
			// follow see the current value.
			this.CachedEffectiveIsSquare = this.EffectiveIsSquare();
			if (e.OldItems != null)
			{
				// Each old item is cast to Series, so a non-Series item throws
				// InvalidCastException. The link and viewer are cleared before the series leaves
				// the view.
				foreach (Series item in e.OldItems)
				{
					item.SyncLink = null;
					item.SeriesViewer = null;
					this.RemoveDataSource(item);
					this.View.RemoveSeries(item);
				}
			}
		
			if (e.NewItems != null)
			{
				foreach (Series item in e.NewItems)
				{
					// The guard stops a series that the view already holds from being attached
					// twice. Such a series keeps its current viewer and link, and its indexed
					// properties are not refreshed.
					if (!this.View.SeriesAttached(item))
					{
						this.View.AttachSeries(item);
						item.SeriesViewer = this;
						item.SyncLink = this.ActualSyncLink;
						// Runs after the viewer and link are set, so the indexed properties can
						// read them.
						item.UpdateSeriesIndexedPropertiesInternal();
					}
		
				}
			}

			// These notifications run on every collection change, including ones where both item
			// lists are null.
			this.NotifyThumbnailAppearanceChanged();

			this.OnComputedPlotAreaMarginInvalidated();

			this.OnHoverBehaviorOverridesChanged();
			this.NotifyDataLegendsSeriesCollectionChanged();
		}

		/// <summary>
		/// Actual PlotAreaMarginHorizontalMode based on series
		/// </summary>
		protected internal SeriesPlotAreaMarginHorizontalMode ActualSeriesPlotAreaMarginHorizontalMode
		{
			// This and the vertical mode below only store their backing fields. The series
			// themselves decide what values to assign.
			get
			{
				return _actualSeriesPlotAreaMarginHorizontalMode;
			}
			set
			{
				_actualSeriesPlotAreaMarginHorizontalMode = value;
			}
		}

		/// <summary>
		/// Actual PlotAreaMarginVerticalMode based on series
		/// </summary>
		protected internal SeriesPlotAreaMarginVerticalMode ActualSeriesPlotAreaMarginVerticalMode
		{
			get
			{
				return _actualSeriesPlotAreaMarginVerticalMode;
			}
			set
			{
				_actualSeriesPlotAreaMarginVerticalMode = value;
			}
		}

		/// <summary>
		/// A helper function to call the OnComputedPlotAreaMarginInvalidated method
		/// </summary>
		protected internal void InvalidateComputedPlotAreaMargin()
		{
			// Public-facing wrapper around the virtual hook. Series_CollectionChanged calls the
			// hook directly.
			this.OnComputedPlotAreaMarginInvalidated();
		}

		/// <summary>
		/// A method that call when ComputedPlotAreaMargin changed
		/// </summary>
		protected virtual void OnComputedPlotAreaMarginInvalidated()
		{
		}

		/// <summary>
		/// Will be true when synchronizing with another view.
		/// </summary>
		[DontObfuscateAttribute]
		internal bool SkipDataCleanup { get; set; }

		/// <summary>
		/// Removes the given data source object from the existing data sources if it has been added before.
		/// </summary>
		/// <param name="item"></param>
		protected void RemoveDataSource(object item)
		{

		}

		[UnownedAttribute]
		void Series_CollectionResetting(object sender, EventArgs e)
		{
			// Runs before the collection is emptied, so the series being dropped can still be
			// enumerated here. Unlike the change handler, it skips the thumbnail, margin and hover
			// notifications.
			this.CachedEffectiveIsSquare = this.EffectiveIsSquare();
			foreach (Series series in this.Series)
			{
				series.SyncLink = null;
				series.SeriesViewer = null;
				this.RemoveDataSource(series);
				this.View.RemoveSeries(series);
			}

			this.NotifyDataLegendsSeriesCollectionChanged();
		}


		/// <summary>
		/// Forces a normalized window size to the viewport's aspect ratio, then scales it so
		/// neither side exceeds 1. For example, with an 800 by 400 viewport the ratio is 2. With
		/// width and height both 0.5 and only the width changing, the height becomes 0.25. If both
		/// change with width 1.2 and height 0.3, the height becomes 0.6, and then the width clamp
		/// scales the result to 1 by 0.5.
		/// </summary>
		internal void MatchRatio(ref double width, ref double height, bool widthChanging, bool heightChanging)
		{
			// enforce whatever size they gave
			var r = this.ViewportRect;
			var rw = r.Width;
			var rh = r.Height;
			var viewAspectRatio = rw / rh;
			var winAspectRatio = width / height;
			// A 0 by 0 viewport gives a ratio of 0/0, which is NaN, so the size is left untouched.
			if (double.IsNaN(viewAspectRatio))
				return;
			// if the window rect does not match the viewport's ratio, then something is wrong
			if (double.IsNaN(winAspectRatio) || widthChanging || heightChanging || Math.Abs(viewAspectRatio - winAspectRatio) > 0.0001)
			{
				if (widthChanging && heightChanging)
				{
					// When both sides change, the larger side is kept and the smaller one is
					// derived from it.
					if (width > height)
						height = width / viewAspectRatio;
					else
						width = height * viewAspectRatio;
				}
				else if (widthChanging)
				{
					height = width / viewAspectRatio;
				}
				else
				{
					// Reached when only the height changes, or when neither changes but the ratios
					// differ.
					width = height * viewAspectRatio;
				}
			}

			// The height clamp runs first and the width clamp second. Each clamp scales both sides
			// by the same factor, so the aspect ratio is kept.
			if (height > 1)
			{
				double scale = 1.0 / height;
				height = 1;
				width = width * scale;
			}

			if (width > 1)
			{
				double scale = 1.0 / width;
				width = 1;
				height = height * scale;
			}
		}

		/// <summary>
		/// The base viewer is never square. Derived viewers override this, and the collection
		/// handlers cache the result.
		/// </summary>
		internal virtual bool EffectiveIsSquare()
		{
			return false;
		}

        internal bool ShouldSyncWithVerticalRange
        {
            get
            {
                // Mirrors the public sync property.
                return (this.IsWindowSyncedToVisibleRange);
            }
        }

		#endregion // Series

		#region IsHighlightingInitialized

		/// <summary>
		/// Gets whether or not highlighting has been initialized.
		/// </summary>
		protected bool IsHighlightingInitialized
		{
			get
			{
				return (this._seriesViewerInteractionManager != null);
			}
		}
        #endregion // IsHighlightingInitialized

        #region AreScrollbarsInitialized

        /// <summary>
        /// Gets whether or not the scrollbars have been initialized.
        /// </summary>
        protected bool AreScrollbarsInitialized
        {
            get
            {
                return (this._seriesViewerInteractionManager != null);
            }
        }

        #endregion // AreScrollbarsInitialized

        #region AreScrollbarsEnabled

        /// <summary>
        /// Gets whether or not the scrollbars have been turned on or not.
        /// </summary>
        protected bool AreScrollbarsEnabled
        {
            get
            {
                // True when either direction's cached scrollbar mode is something other than None.
                return (this.CachedHorizontalViewScrollbarMode != SeriesViewerScrollbarMode.None ||
                        this.CachedVerticalViewScrollbarMode != SeriesViewerScrollbarMode.None);
            }
        }

        #endregion // AreScrollbarsEnabled

        #region AreScrollbarsActive
        /// <summary>
        /// Gets whether or not the scrollbars have been turned on and have been initialized.
        /// </summary>
        protected internal bool AreScrollbarsActive
        {
            get
            {
                // Requires both conditions, so scrollbars that are enabled but whose manager has
                // never been created count as inactive.
                return (this.AreScrollbarsInitialized && this.AreScrollbarsEnabled);
            }
        }

        #endregion // AreScrollbarsActive

        #region HighlightingManager

        protected internal IHighlightingManager HighlightingManager
		{
			get
			{
				// Each read resolves the interaction manager, creating it if needed. The execution
				// context and animator callback are filled in only when null, so values set
				// earlier are kept.
				IHighlightingManager hm = this.SeriesViewerInteractionManager.HighlightingManager;

				if (hm.ExecutionContext == null)
				{
					hm.ExecutionContext = this.View.GetExecutionContext();
				}

				if (hm.EnsureAnimator == null)
				{
					hm.EnsureAnimator = this.EnsureHighlightingAnimator;
				}

				return hm;
			}
		}

        #endregion // HighlightingManager

        #region ScrollbarManager

        internal ISeriesViewerScrollbarManager ScrollbarManager
        {
            get
            {
                ISeriesViewerScrollbarManager sm = this.SeriesViewerInteractionManager.ScrollbarManager;

                if (sm.ExecutionContext == null)
                {
                    sm.ExecutionContext = this.View.GetExecutionContext();
                }

                // The owner is assigned only together with the animator, on the first read that
                // finds the animator unset.
                if (sm.Animator == null)
                {
                    sm.Animator = this.ScrollbarAnimator;
                    sm.Owner = this;
                }

                return sm;
            }
        }

        #endregion // ScrollbarManager

        #region EnsureHighlightingAnimator

        [UnownedAttribute]
		void EnsureHighlightingAnimator()
		{
			var animator = this.HighlightingAnimator;
			// A positive interval starts the animator if it is idle and invalidates the container
			// so frames get drawn.
			if (!animator.AnimationActive() && animator.IntervalMilliseconds > 0)
			{
				animator.Start();
				this.View.ViewManager.Container.Invalidate();
			}
			// An interval of 0 means no animation, so the final highlight state (progress 1) is
			// applied immediately.
			if (animator.IntervalMilliseconds == 0)
			{
				this.UpdateHighlights(1);
			}
		}
        #endregion // EnsureHighlightingAnimator

        #region HighlightingAnimator

        /// <summary>
        /// Gets/sets the <see cref="DoubleAnimator"/> for highlighitng series
        /// </summary>
        protected internal DoubleAnimator HighlightingAnimator
        {
            get;
            set;
        }

        #endregion // HighlightingAnimator

        #region ScrollbarAnimator

        /// <summary>
        /// Gets/sets the <see cref="DoubleAnimator"/> for the scrollbars.
        /// </summary>
        protected internal DoubleAnimator ScrollbarAnimator
        {
            get;
            set;
        }

        #endregion // ScrollbarAnimator

        #region HighlightingAnimator_PropertyChanged

        [UnownedAttribute]
		void HighlightingAnimator_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Any property change on the animator triggers this call, which passes its current
			// transition progress.
			this.UpdateHighlights(this.HighlightingAnimator.TransitionProgress);
		}

		#endregion // HighlightingAnimator_PropertyChanged

		#region UpdateHighlights

		protected internal void UpdateHighlights(double transitionProgress)
		{
			// Tick reports whether highlights are still moving. If progress has reached 1 but Tick
			// still reports motion, the animator is restarted for another pass.
			bool isStillAnimating = this.HighlightingManager.Tick(transitionProgress);
			if (transitionProgress == 1 && isStillAnimating && HighlightingAnimator.IntervalMilliseconds > 0)
				HighlightingAnimator.Start();

			var dirty = this.HighlightingManager.DirtySeries;
			// When the manager marks everything dirty, every series is refreshed. Otherwise only
			// the series in the dirty list are refreshed.
			if (this.HighlightingManager.AllDirty)
			{
				var all = Series;
				for (int i = 0; i < all.Count; ++i)
					all[i].OnVisualPropertiesChangedImmediate();
			}
			else
			{
				for (int i = 0; i < dirty.Count; ++i)
					dirty[i].OnVisualPropertiesChangedImmediate();
			}

			// The animator stops once Tick reports no remaining motion.
			if (!isStillAnimating)
			{
				this.HighlightingAnimator.Stop();
			}
		}

		#endregion // UpdateHighlights
		#region HideToolTip
		/// <summary>
		/// Cancels the display of tooltip by deactivating the tooltip.
		/// </summary>
		public void HideToolTip()
		{
			// Hides the view tooltip first and then the drag crosshair and tooltip. Among the
			// series, only annotation layers are asked to hide their own tooltips.
			this.View.HideTooltip();
			this.HideDragCrosshairAndTooltip();
			for (int i = 0; i < Series.Count; ++i)
				if (this.Series[i].IsAnnotationLayer)
				{
					Series[i].HideToolTips();
				}
		}
		#endregion
		#region GetBrushByIndex
		[EditorBrowsable(EditorBrowsableState.Never)]
		[TSSuppressWidgetMember]
		[SwiftSuppressWidgetMember]
		[DartSuppressWidgetMember]
		[JAVASuppressWidgetMember]
		[WFSuppressWidgetMember]
		protected internal Brush GetBrushByIndex(int index)
		{
			// Looks up a fill from the viewer palette by series index, wrapping around the palette
			// as GetBrush describes.
			return GetBrush(Brushes, index);
		}
		#endregion
		#region GetOutlineByIndex
		[EditorBrowsable(EditorBrowsableState.Never)]
		[TSSuppressWidgetMember]
		[SwiftSuppressWidgetMember]
		[DartSuppressWidgetMember]
		[JAVASuppressWidgetMember]
		[WFSuppressWidgetMember]
		protected internal Brush GetOutlineByIndex(int index)
		{
			return GetBrush(Outlines, index);
		}
		#endregion
		#region GetMarkerBrushByIndex
		[EditorBrowsable(EditorBrowsableState.Never)]
		[TSSuppressWidgetMember]
		[SwiftSuppressWidgetMember]
		[DartSuppressWidgetMember]
		[JAVASuppressWidgetMember]
		[WFSuppressWidgetMember]
		protected internal Brush GetMarkerBrushByIndex(int index)
		{
			return GetBrush(MarkerBrushes, index);
		}
		#endregion
		#region GetMarkerOutlineByIndex
		[EditorBrowsable(EditorBrowsableState.Never)]
		[TSSuppressWidgetMember]
		[SwiftSuppressWidgetMember]
		[DartSuppressWidgetMember]
		[JAVASuppressWidgetMember]
		[WFSuppressWidgetMember]
		protected internal Brush GetMarkerOutlineByIndex(int index)
		{
			return GetBrush(MarkerOutlines, index);
		}
		#endregion

		#region GetBrush
		private Brush GetBrush(BrushCollection brushes, int index)
		{
			// A null or empty collection gives null rather than an exception.
			if (brushes == null || brushes.Count == 0)
			{
				return null;
			}

			// The index wraps around the palette, so with 5 brushes, index 7 picks brush 2. A
			// negative index gives a negative remainder in C#, so callers pass indices from zero
			// up.
			return brushes[index % brushes.Count];
		}
		#endregion

		#region Brushes
		/// <summary>
		/// Specifies the collection of <see cref="Brush"/>(es).
		/// </summary>
		[WFSuppressWidgetMember]
		[XamWPSuppressWidgetMember]
		[XamWrapperCreateDefaultValue]
		public BrushCollection Brushes
		{
			get
			{
				// Backed by a dependency property, so the value may come from styling or a default
				// rather than from a direct assignment.
				return (BrushCollection)this.GetValue(BrushesProperty);
			}
			set
			{
				this.SetValue(BrushesProperty, value);
			}
		}
		#endregion
		#region Outlines
		/// <summary>
		/// Specifies the collection of <see cref="Brush"/>(es).
		/// </summary>
		[WFSuppressWidgetMember]
		[XamWPSuppressWidgetMember]
		[XamWrapperCreateDefaultValue]
		public BrushCollection Outlines
		{
			get
			{
				return (BrushCollection)this.GetValue(OutlinesProperty);
			}
			set
			{
				this.SetValue(OutlinesProperty, value);
			}
		}
		#endregion
		#region MarkerBrushes
		/// <summary>
		/// Specifies the collection of <see cref="Brush"/>es for series markers.
		/// </summary>
		[WFSuppressWidgetMember]
		[XamWPSuppressWidgetMember]
		[XamWrapperCreateDefaultValue]
		public BrushCollection MarkerBrushes
		{
			get
			{
				return (BrushCollection)this.GetValue(MarkerBrushesProperty);
			}
			set
			{
				this.SetValue(MarkerBrushesProperty, value);
			}
		}
		#endregion

		#region MarkerOutlines
		/// <summary>
		/// Specifies the collection of <see cref="Brush"/>es for series markers.
		/// </summary>
		[WFSuppressWidgetMember]
		[XamWPSuppressWidgetMember]
		[XamWrapperCreateDefaultValue]
		public BrushCollection MarkerOutlines
		{
			get
			{
				return (BrushCollection)this.GetValue(MarkerOutlinesProperty);
			}
			set
			{
				this.SetValue(MarkerOutlinesProperty, value);
			}
		}
		#endregion

		#region MarkerAutomaticBehavior
		/// <summary>
		/// Gets/sets the MarkerAutomaticBehavior to be used when no ItemTemplate is provided or MarkerType is none.
		/// </summary>
		[WidgetDefaultString("circle")]
		[WFWidgetCategory("Appearance")]
		public MarkerAutomaticBehavior MarkerAutomaticBehavior
		{
			get
			{
				return (MarkerAutomaticBehavior)this.GetValue(MarkerAutomaticBehaviorProperty);
			}
			set
			{
				this.SetValue(MarkerAutomaticBehaviorProperty, value);
			}
		}
		#endregion

		#region ChartContentManager
		/// <summary>
		/// Assigned once in the constructor, with this viewer as its owner.
		/// </summary>
		internal ChartContentManager ChartContentManager { get; set; }
		#endregion
		#region CrosshairPoint
		/// <summary>
		/// Gets and sets a value that represents the CrosshairPoint location at run time. The initial value of the CrosshairPoint Property is (NaN, NaN). 
		/// </summary>
		[WFWidgetCategory("Behavior")]
		public Point CrosshairPoint
		{
			get
			{
				return _crosshairPoint;
			}
			set
			{
				// The change event is raised only when the new point differs from the old one, and
				// it carries both values.
				if (_crosshairPoint != value)
				{
					var oldValue = _crosshairPoint;
					_crosshairPoint = value;
					this.RaisePropertyChanged(CrosshairPointPropertyName, oldValue, this._crosshairPoint);
				}
			}
		}

        #endregion // CrosshairPoint

        #region ReconsiderTruncationScenarios
        internal virtual void ReconsiderTruncationScenarios()
		{
		}
		#endregion // ReconsiderTruncationScenarios

		#region IsInDragOperation
		internal bool IsInDragOperation
		{
			get
			{
				// True both during a drag and while a drag is being prepared.
				return
					this.State == InteractionState.Dragging ||
					this.State == InteractionState.PreparingDrag;
			}
		}
		#endregion // IsInDragOperation

		#region Legend

		/// <summary>
		/// Contains a reference to a <see cref="LegendBase"/> component which describes series on the Series Viewer.
		/// </summary>
		[SuppressWidgetMember]
		[JsonAPIIncludeMember]
		[JsonAPITreatAsRef]
		[DontObfuscate]
		[Weak]
		public LegendBase Legend
		{
			get
			{
				return (LegendBase)this.GetValue(LegendProperty);
			}
			set
			{
				this.SetValue(LegendProperty, value);
			}
		}
	
		#endregion // Legend

		#region AnimateSeriesWhenAxisRangeChanges
		/// <summary>
		/// Indicates whether to animate Series when zooming.
		/// </summary>
		[WidgetDefaultBoolean(false)]
		[WFWidgetCategory("Behavior")]
		public bool AnimateSeriesWhenAxisRangeChanges
		{
			get
			{
				return (bool)this.GetValue(AnimateSeriesWhenAxisRangeChangesProperty);
			}
			set
			{
				this.SetValue(AnimateSeriesWhenAxisRangeChangesProperty, value);
			}
		}
		#endregion
		#region [Exposed] PlotAreaMouseDown
		[HybridJavaWidgetMemberName("PlotAreaPointerPressed")]
		public event PlotAreaMouseButtonEventHandler PlotAreaMouseLeftButtonDown;
		[HybridJavaWidgetMemberName("PlotAreaPointerReleased")]
		public event PlotAreaMouseButtonEventHandler PlotAreaMouseLeftButtonUp;
		public event PlotAreaMouseButtonEventHandler PlotAreaClicked;

		[WidgetHighFrequencyEvent]
		public event PlotAreaMouseEventHandler PlotAreaMouseEnter;

		[WidgetHighFrequencyEvent]
		public event PlotAreaMouseEventHandler PlotAreaMouseLeave;

		[WidgetHighFrequencyEvent]
		public event PlotAreaMouseEventHandler PlotAreaMouseOver;

        internal void OnPlotAreaMouseDown(Point pt, bool isFinger)
		{
			// Each press clears the manipulation flag, so a later release can tell whether a drag
			// or zoom happened in between.
			this._manipulationOccurred = false;

			bool isMiddle = false;

			isMiddle = false;
			// Presses with the right button return here without raising the event.
			if (View.EventProxy.RightButton)
			{
                return;
			}

			// The argument object is built only when there are subscribers.
			if (this.PlotAreaMouseLeftButtonDown != null)
			{
				var args = this.GetPlotAreaButtonMouseArgs(pt, isFinger, isMiddle);
				this.PlotAreaMouseLeftButtonDown(this, args);
			}
		}
		/// <summary>
		/// When isChartCoords is true, the viewport point is the input minus the viewport's
		/// top-left corner. Otherwise the input is taken as the viewport point, and the screen
		/// point adds the offset. For example, with the viewport at left 50 and top 20, the input
		/// (60,30) gives a screen point of (110,50) and a viewport point of (60,30). With an empty
		/// viewport, both points equal the input.
		/// </summary>
		private PlotAreaMouseButtonEventArgs GetPlotAreaButtonMouseArgs(Point pt, bool isFinger, bool isChartCoords)
		{
			Point screenDeviceCoords = new Point(pt.X, pt.Y);
			Point viewportDeviceCoords = new Point(pt.X, pt.Y);

			if (!ViewportRect.IsEmpty)
			{
				if (isChartCoords)
				{
					viewportDeviceCoords.X -= ViewportRect.Left;
					viewportDeviceCoords.Y -= ViewportRect.Top;
				}
				else
				{
					screenDeviceCoords.X += ViewportRect.Left;
					screenDeviceCoords.Y += ViewportRect.Top;
				}
			}

            // Copies the current manipulation flag into the arguments.
            return new PlotAreaMouseButtonEventArgs(this, screenDeviceCoords, viewportDeviceCoords) { ManipulationOccurred = this._manipulationOccurred };
		}

		/// <summary>
		/// Uses the same coordinate mapping as the button arguments, but carries no manipulation
		/// flag.
		/// </summary>
		private PlotAreaMouseEventArgs GetPlotAreaMouseArgs(Point pt, bool isFinger, bool isChartCoords)
		{
			Point screenDeviceCoords = new Point(pt.X, pt.Y);
			Point viewportDeviceCoords = new Point(pt.X, pt.Y);

			if (!ViewportRect.IsEmpty)
			{
				if (isChartCoords)
				{
					viewportDeviceCoords.X -= ViewportRect.Left;
					viewportDeviceCoords.Y -= ViewportRect.Top;
				}
				else
				{
					screenDeviceCoords.X += ViewportRect.Left;
					screenDeviceCoords.Y += ViewportRect.Top;
				}
			}

            return new PlotAreaMouseEventArgs(this, screenDeviceCoords, viewportDeviceCoords);
		}

        internal void OnPlotAreaMouseUp( Point pt, bool isFinger, bool isSecondaryFinger)
		{
			bool isMiddle = false;
			isMiddle = false;
			// A right button release returns early, which also skips the flag reset at the end of
			// this method.
			if (View.EventProxy.RightButton)
			{
                return;
			}

			if (this.PlotAreaMouseLeftButtonUp != null)
            {
                var args = this.GetPlotAreaButtonMouseArgs(pt, isFinger, isMiddle);
                this.PlotAreaMouseLeftButtonUp(this, args);
            }

			// A click is raised only when no manipulation happened since the press and the release
			// did not come from a secondary finger. The release event itself is raised regardless
			// of these conditions.
			if (
				!this._manipulationOccurred && 
				!isSecondaryFinger &&
				this.PlotAreaClicked != null)
			{
                var args = this.GetPlotAreaButtonMouseArgs(pt, isFinger, isMiddle);
                this.PlotAreaClicked(this, args);
            }

			// Cleared after the click decision, so the next gesture starts fresh.
			this._manipulationOccurred = false;
		}

		#endregion // [Exposed] PlotAreaMouseDown
        #region IsWindowSyncedToVisibleRange
		/// <summary>
		/// Indicates whether this series viewer should sync it's range (zoom/pan) with other charts where this property is true.  If this property changes, it recalculates whether to participate in sharing
		/// </summary>
		[WidgetDefaultBoolean(false)]
		[WFWidgetCategory("Behavior")]
		public bool IsWindowSyncedToVisibleRange
		{
			get
			{
				// Read through the dependency property system. ShouldSyncWithVerticalRange returns
				// this value directly.
				return (bool)this.GetValue(IsWindowSyncedToVisibleRangeProperty);
			}
			set
			{
				this.SetValue(IsWindowSyncedToVisibleRangeProperty, value);
			}
		}
		#endregion // IsWindowSyncedToVisibleRange
	}
	#endregion
}

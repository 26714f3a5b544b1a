/*
 * Connects a chart view to a portable rendering container. When a container is provided, it
 * creates the background, main, overlay and hit-test rendering contexts, links them to the model's
 * render schedulers, subscribes to container events and hands the contexts back to the owning
 * view; a null container drops the contexts. It also applies pixel scaling ratios and keeps a
 * composite info box in step with a pending content list. For tile zoom, it renders tiles into
 * cached contexts keyed by tile ID and debounces cache clears and zoom endings through container
 * timeouts. Most other members return fixed default fonts, brushes, margins and palettes.
 * Container is null until OnContainerProvided runs, so members that use it depend on that call
 * coming first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable.Graphics;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	internal class SeriesViewerViewManager
	{
		public SeriesViewerViewManager(SeriesViewerView owner)
		{
			this._owner = owner;
			// The owner is switched to delta zoom at construction, before any container exists.
			this._owner.UseDeltaZoom = true;
		}
		#region Scaling
		/// <summary>
		/// Determines the initial scaling ratio at this point in time.
		/// </summary>
		public void InitializeScalingRatio()
		{
			// When a delegate is set, its result is clamped by DeviceUtils.ClampPixelScalingRatio.
			// With no delegate, the ratio falls back to 1, and it is only written when it differs
			// from 1.
			if (this.GetInitialScalingRatio != null)
			{
				this._owner.Model.ActualPixelScalingRatio = DeviceUtils.ClampPixelScalingRatio(this.GetInitialScalingRatio());
			}
			else if (this._owner.Model.ActualPixelScalingRatio != 1)
			{
				this._owner.Model.ActualPixelScalingRatio = 1;
			}

			// Unlike the main ratio, the interaction ratio keeps its current value when no
			// delegate is set.
			if (this.GetInitialInteractionScalingRatio != null)
			{
				this._owner.Model.ActualInteractionPixelScalingRatio = DeviceUtils.ClampPixelScalingRatio(this.GetInitialInteractionScalingRatio());
			}
		}

		/// <summary>
		/// Called when detached from/before destroyed with UI.
		/// </summary>
		public void OnDetachedFromUI()
		{
		}

		/// <summary>
		/// Called when attached to UI.
		/// </summary>
		public void OnAttachedToUI()
		{
		}

		/// <summary>
		/// Delegate that determines the initial pixel scaling ratio.
		/// </summary>
		public Func<double> GetInitialScalingRatio
		{
			get;
			set;
		}

		/// <summary>
		/// Delegate that determines the initial pixel scaling ratio for online map series interaction.
		/// </summary>
		public Func<double> GetInitialInteractionScalingRatio
		{
			get;
			set;
		}
		#endregion

		#region Container
		private Infragistics.Portable.ComponentContainer _container;
		internal Infragistics.Portable.ComponentContainer Container
		{
			get
			{
				return this._container;
			}
		}

		public void OnContainerProvided(object theContainer)
		{
			// A null container means detachment. The event proxy is destroyed and every context is
			// dropped, while _container and _cachedHitContext keep their values.
			if (theContainer == null)
			{
				if (this.EventProxy != null)
					this.EventProxy.Destroy();
				this.BackgroundContext = null;
				this.OverlayContext = null;
				this.MainContext = null;
				this.HitContext = null;
				this.EventProxy = null;
				return;
			}
			Infragistics.Portable.ComponentContainer container = (Infragistics.Portable.ComponentContainer)theContainer;
			// The container takes the model's current ratio here. After this,
			// PixelScalingRatioChanged keeps the two in step.
			container.PixelScalingRatio = this._owner.Model.ActualPixelScalingRatio;
			
			// The canvas scheduler, alternate-view scheduler, overlay scheduler and content
			// manager all get this same container.
			this._owner.Model.CanvasRenderScheduler.Container = container;
            this._owner.Model.AlternateViewRenderScheduler.Container = container;
			this._owner.OverlayScheduler.Container = container;
			this._owner.Model.ChartContentManager.Container = container;
			this._container = container;

			// A background context is only requested when the owner needs one; otherwise
			// BackgroundContext stays as it was.
			if (this.RequiresBackground)
			{
				this.BackgroundContext = this._container.GetRenderingContext(false);
			}
			this.MainContext = this._container.GetRenderingContext(false);
			this._owner.Model.ChartContentManager.MainContext = this.MainContext;

			this._owner.SetDefaultBrushes();
			this._owner.UpdateCurrentFontHeight();

			this.EventProxy = container.GetEventProxy();
			container.Invalidated += new ContainerInvalidatedEventHandler(HandleInvalidated);
			container.AfterInvalidated += new ContainerInvalidatedEventHandler(container_AfterInvalidated);
			container.SizeChanged += new ContainerSizeChangedEventHandler(HandleSizeChanged);

			this.EventProxy.ShouldInteractForDirection = new Func<Point, bool>(this._owner.ShouldInteractForDirection);

			// Dirtying the main context schedules main and hit contexts together, so hit-test
			// output is redrawn along with visible output.
			this.MainContext.EnsureDirty = () =>
				{
					this._owner.Model.CanvasRenderScheduler.Schedule(this.MainContext, this.HitContext);
				};
			// In merged mode the overlay is the same object as the main context. Assigning
			// EnsureDirty to it below replaces the handler set just above, so dirtying either one
			// calls the overlay scheduler. ScheduleMain and ScheduleOverlay are added to each
			// other scheduler's LinkedSchedules.
			if (this._owner.ShouldMergeOverlayContext)
			{
				this.OverlayContext = this.MainContext;
				this._owner.OverlayScheduler.LinkedSchedules.Add(this.ScheduleMain);
                this._owner.Model.CanvasRenderScheduler.LinkedSchedules.Add(this.ScheduleOverlay);

				this.OverlayContext.EnsureDirty = () =>
					{
						this._owner.OverlayScheduler.Schedule(this.OverlayContext, null);
					};
			}
			else
			{
				this.OverlayContext = this._container.GetRenderingContext(false);
				this.OverlayContext.EnsureDirty = () =>
					{
						this._owner.OverlayScheduler.Schedule(this.OverlayContext, null);
					};
			}
			// The context built with null arguments stands for the hit context in Computational
			// mode. In any other mode it is replaced by a real context from the container, which
			// is cached so OnActualHitTestModeChanged can reuse it.
			this.HitContext = new RenderingContext(null, null);
			if (this._owner.Model.ActualContentHitTestMode != ChartHitTestMode.Computational)
			{
				this.HitContext = this._container.GetRenderingContext(true);
				this.HitContext.EnsureDirty = () =>
					{
						this._owner.Model.CanvasRenderScheduler.Schedule(this.MainContext, this.HitContext);
					};
				this._cachedHitContext = this.HitContext;
			}
			// Whichever hit context is used, it is never displayed.
			this.HitContext.Displayed = false;
			if (this.RequiresBackground)
			{
				this._owner.ProvideBackgroundContext(this.BackgroundContext);
			}

			// The owner gets the contexts before the resize call, then is made dirty so a first
			// render is scheduled.
			this._owner.MainContext = this.MainContext;
			 
			this._owner.HitContext = this.HitContext;
			this._owner.OnContainerResized(container.Width, container.Height);
			this._owner.MakeDirty();
		}

		/// <summary>
		/// Swaps the hit context when the hit-test mode changes and pushes the result to the owner.
		/// Leaving Computational mode reuses _cachedHitContext if one exists; otherwise a new
		/// hidden context is requested and cached, which needs _container to be set. A context
		/// created here gets no EnsureDirty handler, unlike one created in OnContainerProvided.
		/// </summary>
		public void OnActualHitTestModeChanged()
		{
			if (this._owner.Model.ActualContentHitTestMode != ChartHitTestMode.Computational)
			{
				if (this._cachedHitContext == null)
				{
					this.HitContext = this._container.GetRenderingContext(true);
					this.HitContext.Displayed = false;
					this._cachedHitContext = this.HitContext;
				}
				else
				{
					this.HitContext = this._cachedHitContext;
				}
			}
			else
			{
				this.HitContext = new RenderingContext(null, null);
			}
			this._owner.PropagateHitContext(this.HitContext);
		}

		/// <summary>
		/// Performs the same call as the main context's EnsureDirty, as a named method so it can be
		/// added to the overlay scheduler's LinkedSchedules.
		/// </summary>
		[Weak]
		private void ScheduleMain()
		{
			this._owner.Model.CanvasRenderScheduler.Schedule(this.MainContext, this.HitContext);
		}

		[Weak]
		private void ScheduleOverlay()
		{
			this._owner.OverlayScheduler.Schedule(this.OverlayContext, null);
		}

		protected bool RequiresBackground
		{
			get
			{
				return this._owner.RequiresBackground;
			}
		}

		#endregion
		/// <summary>
		/// These contexts are null until a container is provided, and again after it is removed.
		/// </summary>
		internal RenderingContext BackgroundContext { get; set; }
		internal RenderingContext OverlayContext { get; set; }
		internal RenderingContext MainContext { get; set; }
		internal RenderingContext HitContext { get; set; }
		internal EventProxy EventProxy { get; set; }
		internal RenderingContext ShadowContext { get; set; }
		internal object[] ShadowCanvas { get; set; }

		[Unowned]
		private void container_AfterInvalidated(IRenderer renderContext)
		{
			// After each invalidation the container is invalidated again while any animation is
			// active, so repaints keep coming until every animator reports idle.
			if (CheckAnimation())
			{
				this.Container.Invalidate();
			}
		}

		[Unowned]
		private void HandleSizeChanged(double width, double height)
		{
			this.NotifyContainerResized();
		}

		[Unowned]
		private void HandleInvalidated(IRenderer renderContext)
		{
			// While the main context is not rendering and the font height is still NaN or 0, the
			// font height is measured again and the resize path re-runs with the container's
			// current size.
			if (!this.MainContext.ShouldRender)
			{
				if (double.IsNaN(this._owner.FontHeight) || this._owner.FontHeight == 0)
				{
					this._owner.UpdateCurrentFontHeight();
					this.NotifyContainerResized();
				}
			}
		}

		/// <summary>
		/// Returns true if any series, the highlighting animator or the scrollbar animator reports
		/// an active animation. Every check runs, with no early exit. An empty series list leaves
		/// the answer to the two animators alone.
		/// </summary>
		private bool CheckAnimation()
		{
			bool animationActive = false;
			foreach (Series series in this._owner.Model.Series)
			{
				if (series.AnimationActive())
				{
					animationActive = true;
				}
			}
			if (this._owner.Model.HighlightingAnimator.AnimationActive())
			{
				animationActive = true;
			}
			if (this._owner.Model.ScrollbarAnimator.AnimationActive())
			{
				animationActive = true;
			}
			return animationActive;
		}

		internal void SetDefaultCursor()
		{
		}

		internal void SetHandCursor()
		{
		}

		internal Brush GetBlackBrush()
		{
			// A new brush instance is built on every call.
			return new Brush(){Fill = "#000000"};
		}

		internal void ContainerSizeChanging(double width, double height)
		{
		}

		internal Point GetContainerOffsets()
		{
			return this.Container.GetOffsets();
		}

		internal bool MustHandleRectChanged()
		{
			return this.Container.ForceHandleRectChanged;
		}

		/// <summary>
		/// Writes the same container flag that the parameterless overload reads.
		/// </summary>
		internal void MustHandleRectChanged(bool ignore)
		{
			this.Container.ForceHandleRectChanged = ignore;
		}

		#region GetDefaultPalette

		/// <summary>
		/// Unpacks the static palette into out parameters. The marker, negative, trend-line and
		/// crosshair entries are discarded, and each call builds fresh collections.
		/// </summary>
		public void GetDefaultPalette(out Infragistics.BrushCollection brushes, out Infragistics.BrushCollection outlines, out Infragistics.Portable.Graphics.Media.Brush fontBrush, out FontInfo font, out Infragistics.Portable.Graphics.Media.Brush axisLineBrush)
		{
			DefaultPaletteInfo info = GetDefaultPalette();
			brushes = info.Brushes;
			outlines = info.Outlines;
			fontBrush = info.FontBrush;
			font = info.Font;
			axisLineBrush = info.AxisLineBrush;
		}

		public static DefaultPaletteInfo GetDefaultPalette()
		{
			// Brushes, Outlines and MarkerOutlines get the same ten colors in the same order, so
			// index i matches across them. MarkerBrushes, NegativeBrushes and NegativeOutlines get
			// one entry each, and TrendLineBrushes stays empty.
			DefaultPaletteInfo info = new DefaultPaletteInfo();
			info.Brushes = new BrushCollection();
			info.Outlines = new BrushCollection();
			info.MarkerBrushes = new BrushCollection();
			info.MarkerOutlines = new BrushCollection();
			info.NegativeBrushes = new BrushCollection();
			info.NegativeOutlines = new BrushCollection();
			info.TrendLineBrushes = new BrushCollection();
			info.Brushes.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#8BDC5C" });
			info.Brushes.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#8961A9" });
			info.Brushes.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#6DB1FF" });
			info.Brushes.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#82E9D9" });
			info.Brushes.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#EA3C63" });
			info.Brushes.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#735656" });
			info.Brushes.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#F8CE4F" });
			info.Brushes.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#A8A8B7" });
			info.Brushes.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#E051A9" });
			info.Brushes.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#FF903B" });

			info.Outlines.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#8BDC5C" });
			info.Outlines.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#8961A9" });
			info.Outlines.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#6DB1FF" });
			info.Outlines.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#82E9D9" });
			info.Outlines.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#EA3C63" });
			info.Outlines.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#735656" });
			info.Outlines.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#F8CE4F" });
			info.Outlines.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#A8A8B7" });
			info.Outlines.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#E051A9" });
			info.Outlines.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#FF903B" });

			info.MarkerBrushes.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#FFFFFF" });

			info.MarkerOutlines.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#8BDC5C" });
			info.MarkerOutlines.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#8961A9" });
			info.MarkerOutlines.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#6DB1FF" });
			info.MarkerOutlines.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#82E9D9" });
			info.MarkerOutlines.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#EA3C63" });
			info.MarkerOutlines.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#735656" });
			info.MarkerOutlines.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#F8CE4F" });
			info.MarkerOutlines.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#A8A8B7" });
			info.MarkerOutlines.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#E051A9" });
			info.MarkerOutlines.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#FF903B" });

			info.NegativeBrushes.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#ee5879" });

			info.NegativeOutlines.Add(new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#ee5879" });

			// IsDirty is reset on the four collections named here. The negative and trend-line
			// collections keep whatever state Add left.
			info.Brushes.IsDirty = false;
			info.Outlines.IsDirty = false;

			info.MarkerBrushes.IsDirty = false;
			info.MarkerOutlines.IsDirty = false;

			info.AxisLineBrush = AxisDefaults.Axis_LineBrush;
			info.FontBrush = FontDefaults.ChartAxisLabelBrush;
			info.CrosshairBrush = Defaults.CrosshairLineBrush;
			// The font is described as a semicolon-separated list of name and value pairs for
			// FontUtil.ToFontInfo.
			info.Font = FontUtil.ToFontInfo("FontFamily;Verdana;FontSize;12");

			return info;
		}
		#endregion
		#region InfoBox
		/// <summary>
		/// Created lazily by EnsureInfoBox from CreateCompositeToolTipContent and never replaced
		/// once created.
		/// </summary>
		private CompositeCustomContent _infoBox;

		/// <summary>
		/// Returns false when there is no box and no factory. If the factory returns null, creation
		/// is tried again on the next call. Every info-box method below does nothing when this
		/// returns false.
		/// </summary>
		private bool EnsureInfoBox()
		{
			if (this._infoBox == null && this.CreateCompositeToolTipContent != null)
			{
				this._infoBox = this.CreateCompositeToolTipContent();
			}
			if (this._infoBox == null)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Only the pending list is cleared. Children already in the box stay until ShowInfoBox
		/// reconciles them.
		/// </summary>
		public void ClearInfoBox()
		{
			if (!this.EnsureInfoBox()) return;

			this._infoBoxContent.Clear();
		}

		/// <summary>
		/// Pending content for the info box. It only reaches the box when ShowInfoBox runs.
		/// </summary>
		List<CustomContent> _infoBoxContent = new List<CustomContent>();

		internal Func<IDataLegend> CreateDataLegend { get; set; }

		/// <summary>
		/// Provides a callback to create a composite tooltip content.
		/// </summary>
		public CreateCompositeContentHandler CreateCompositeToolTipContent
		{
			get;
			set;
		}

		internal void UpdateInfoBoxXTranslation(double x_)
		{
			if (!this.EnsureInfoBox()) return;

			Point currentPosition = this._infoBox.CurrentPosition;
			Point thePointOffset = this.GetContainerOffsets();
			// X is given relative to the viewport and becomes a container position by adding the
			// container offset and the viewport's left edge. For example, x_ 10 with offset X 100
			// and viewport left 50 gives 160. Y stays where it is but is raised to at least the
			// container's top offset.
			this._infoBox.UpdatePosition(x_ + thePointOffset.X + this._owner.Model.ViewportRect.Left, Math.Max(currentPosition.Y, thePointOffset.Y));
		}

		internal void UpdateInfoBoxYTranslation(double y_)
		{
			if (!this.EnsureInfoBox()) return;

			Point currentPosition = this._infoBox.CurrentPosition;
			Point thePointOffset = this.GetContainerOffsets();
			// Same conversion as the X version, using the container's top offset and the
			// viewport's top edge; X is kept.
			this._infoBox.UpdatePosition(currentPosition.X, y_ + thePointOffset.Y + this._owner.Model.ViewportRect.Top);
		}

		internal CompositeCustomContent GetInfoBox()
		{
			return _infoBox;
		}

		internal void AddToInfoBox(object control)
		{
			if (!this.EnsureInfoBox()) return;

			// Anything that is not a CustomContent makes the cast throw.
			this._infoBoxContent.Add((CustomContent)control);
		}

		internal void HideInfoBox()
		{
			if (!this.EnsureInfoBox()) return;

			this._infoBox.EnsureHidden();
		}

		/// <summary>
		/// Reconciles the box's children with the pending list. Children not in the list are
		/// removed, list items not already children are added, and each list item and then the box
		/// are shown. For example, children {A, B} and pending {B, C} remove A, add C, and show B
		/// and C.
		/// </summary>
		internal void ShowInfoBox()
		{
			if (!this.EnsureInfoBox()) return;

			Dictionary<BaseCustomContent, BaseCustomContent> newDictionary = new Dictionary<BaseCustomContent, BaseCustomContent>();
			Dictionary<BaseCustomContent, BaseCustomContent> oldDictionary = new Dictionary<BaseCustomContent, BaseCustomContent>();
			List<BaseCustomContent> oldList = new List<BaseCustomContent>();
			// The current children are copied first because RemoveChildContent below changes the
			// indexes this loop reads.
			for (int i = 0; i < this._infoBox.GetChildContentCount(); i++)
			{
				oldDictionary[this._infoBox.GetChildContentAtIndex(i)] = this._infoBox.GetChildContentAtIndex(i);
				oldList.Add(this._infoBox.GetChildContentAtIndex(i));
			}


			for (int i = 0; i < this._infoBoxContent.Count; i++)
			{
				newDictionary[(BaseCustomContent)this._infoBoxContent[i]] = (BaseCustomContent)this._infoBoxContent[i];
			}

			for (int i = 0; i < oldList.Count; i++)
			{
				if (!newDictionary.ContainsKey(oldList[i]))
				{
					this._infoBox.RemoveChildContent(oldList[i]);
				}
			}

			for (int i = 0; i < this._infoBoxContent.Count; i++)
			{
				if (!oldDictionary.ContainsKey((BaseCustomContent)this._infoBoxContent[i]))
				{
					this._infoBox.AddChildContent((BaseCustomContent)this._infoBoxContent[i]);
				}
				((BaseCustomContent)this._infoBoxContent[i]).EnsureShown();
			}
			this._infoBox.EnsureShown();
		}
		#endregion

		internal void AddTooltipToView(object control)
		{
		}

		internal void RemoveTooltipFromView(object control)
		{
		}

		internal void NotifyContainerResized()
		{
			// Needs a provided container, whose current width and height are passed to the owner.
			this._owner.OnContainerResized(this._container.Width, this._container.Height);
		}



		internal FontInfo GetDefaultChartTitleFont()
		{
			return _defaultChartTitleFont;
		}

		#region Helpers
		internal static double ToPixelUnits(double value)
		{
			return DeviceUtils.ToPixelUnits(value);
		}
		/// <summary>
		/// Performs the same DeviceUtils.ToPixelUnits conversion as ToPixelUnits.
		/// </summary>
		internal static double ToFontPixelUnits(double value)
		{
			return DeviceUtils.ToPixelUnits(value);
		}
		#endregion

		FontInfo _defaultChartTitleFont = FontUtil.ToFontInfo("FontFamily;Verdana;FontSize;16");

		internal Thickness GetDefaultChartTitleMargin()
		{
			return _defaultChartTitleMargin;
		}

		/// <summary>
		/// Margin values pass through ToPixelUnits once, when the instance is constructed, not on
		/// each read.
		/// </summary>
		Thickness _defaultChartTitleMargin = new Thickness(ToPixelUnits(0), ToPixelUnits(5), ToPixelUnits(0), ToPixelUnits(5));

		private AxisTitlePosition _defaultAxisTitlePosition;
		private AxisTitlePosition _defaultVerticalAxisTitlePosition;
		internal string GetDefaultChartTitleTextAlign()
		{
			return _defaultChartTitleTextAlign;
		}

		string _defaultChartTitleTextAlign = "center";

		internal string GetDefaultChartSubTitleTextAlign()
		{
			return _defaultChartSubTitleTextAlign;
		}

		string _defaultChartSubTitleTextAlign = "center";

		internal Thickness GetDefaultChartSubTitleMargin()
		{
			return _defaultChartSubTitleMargin;
		}

		Thickness _defaultChartSubTitleMargin = new Thickness(ToPixelUnits(0), ToPixelUnits(0), ToPixelUnits(0), ToPixelUnits(5));

		Brush _defaultChartTitleColor = new Brush() { Fill = "#666666" };

		internal Brush GetDefaultChartTitleColor()
		{
			return _defaultChartTitleColor;
		}

		Brush _defaultChartSubTitleColor = new Brush() { Fill = "#666666" };

		internal Brush GetDefaultChartSubTitleColor()
		{
			return _defaultChartSubTitleColor;
		}

		FontInfo _defaultChartSubTitleFont = FontUtil.ToFontInfo("FontFamily;Verdana;FontSize;12");

		internal FontInfo GetDefaultChartSubTitleFont()
		{
			return this._defaultChartSubTitleFont;
		}

		internal AxisTitlePosition GetDefaultHorizontalAxisTitlePosition()
		{
			return this._defaultAxisTitlePosition;
		}

		internal AxisTitlePosition GetDefaultVerticalAxisTitlePosition()
		{
			return this._defaultVerticalAxisTitlePosition;
		}

		/// <summary>
		/// 13d.ToString() gives "13", the same form as the literal sizes used elsewhere.
		/// </summary>
		FontInfo _defaultVerticalAxisFont = FontUtil.ToFontInfo("FontFamily;Verdana;FontSize;" + 13d.ToString());

		internal FontInfo GetDefaultVerticalAxisFont()
		{
			return this._defaultVerticalAxisFont;
		}

		internal Infragistics.Portable.Graphics.Media.Brush GetDefaultVerticalAxisColor()
		{
			return _defaultVerticalAxisColor;
		}

		Infragistics.Portable.Graphics.Media.Brush _defaultVerticalAxisColor = new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#4E4E4E" };

		FontInfo _defaultHorizontalAxisFont = FontUtil.ToFontInfo("FontFamily;Verdana;FontSize;" + 13d.ToString());

		internal FontInfo GetDefaultHorizontalAxisFont()
		{
			return this._defaultHorizontalAxisFont;
		}

		internal Infragistics.Portable.Graphics.Media.Brush GetDefaultHorizontalAxisColor()
		{
			return _defaultHorizontalAxisColor;
		}

		Infragistics.Portable.Graphics.Media.Brush _defaultHorizontalAxisColor = new Infragistics.Portable.Graphics.Media.Brush() { Fill = "#4E4E4E" };


		internal void StyleUpdated()
		{
		}

		Thickness _defaultHorizontalAxisTitleMargin = new Thickness(ToPixelUnits(0), ToPixelUnits(5), ToPixelUnits(0), ToPixelUnits(5));

		internal Thickness GetDefaultHorizontalAxisTitleMargin()
		{
			return _defaultHorizontalAxisTitleMargin;
		}

		Thickness _defaultVerticalAxisTitleMargin = new Thickness(ToPixelUnits(5), ToPixelUnits(0), ToPixelUnits(5), ToPixelUnits(0));

		internal Thickness GetDefaultVerticalAxisTitleMargin()
		{
			return _defaultVerticalAxisTitleMargin;
		}

		internal void GetDefaultAreaFillOpacity(out double areaFillOpacity)
		{
			// The same 0.7 is returned by GetChartSpecificDefaults.
			areaFillOpacity = 0.7;
		}

		internal void EnsureCorrectSize(double containerWidth, double containerHeight)
		{
        }

		internal void GetChartSpecificDefaults(out double areaFillOpacity, out double[] chartMargins, out Infragistics.Portable.Graphics.Media.Brush axisStroke, out Infragistics.Portable.Graphics.Media.Brush axisMajorStroke, out double categoryAxisTickLength, out bool alignGridlines)
		{
			areaFillOpacity = 0.7;
			// Each call allocates a new four-element array with NaN in every slot.
			chartMargins = new double[4] { double.NaN, double.NaN, double.NaN, double.NaN };
			alignGridlines = true;

			axisStroke = AxisDefaults.Axis_LineBrush;
			axisMajorStroke = AxisDefaults.Axis_MajorBrush;
			categoryAxisTickLength = AxisDefaults.CategoryAxis_TickLength;
		}

		internal void IsPagePanningAllowedChanged(bool p)
		{
		}

		public CreateCustomRenderingContainerHandler CreateCustomRenderingContainer { get; set; }

		public CreateCustomRenderingContainerHandler CreateLegendBadgeContainer { get; set; }

		public CreateCompositeContentHandler CreateRelativeToolTipContainer { get; set; }

		public GetPointerTooltipStyleHandler GetPointerTooltipStyle { get; set; }

		#region ITileZoomRenderer
		/// <summary>
		/// Tile contexts are cached by the tile ID's string form, created hidden on first use and
		/// reused afterwards. If the container returns no context, null is returned and nothing is
		/// cached, so the next call tries again. Every series draws into a tileSize by tileSize
		/// rectangle at the origin for the given window. The alternate-view scheduler is then
		/// flushed before the context is returned.
		/// </summary>
		public object AcquireTileContent(Portable.Rect window, ITileZoomTile tile, int tileSize)
		{
			RenderingContext theTile;
			if (!this._tileMap.TryGetValue(tile.ID.ToString(), out theTile))
			{
				theTile = this.Container.GetRenderingContext(false);
				if (theTile == null)
					return null;

				theTile.Displayed = false;
				this._tileMap.Add(tile.ID.ToString(), theTile);
			}

			Rect tileRect = new Rect(0, 0, tileSize, tileSize);
			RenderSurface surface = new RenderSurface();
			surface.Surface = theTile;
			for(int i = 0;i < this._owner.Model.Series.Count;i++)
			{
				this._owner.Model.Series[i].RenderAlternateView(tileRect, window, surface, "tile", 1);
			}
			this._owner.Model.AlternateViewRenderScheduler.Flush();
			return theTile;
		}
		public void DestroyTileContent(ITileZoomTile tile)
		{
			// Only the cache entry is dropped. Removing an ID that was never cached does nothing.
			this._tileMap.Remove(tile.ID.ToString());
		}
		public void DestroyAllTileContent()
		{
			this._tileMap.Clear();
		}
		public void RenderTiles(List<ITileZoomTile> visibleTiles)
		{
			for (int i = 0; i < visibleTiles.Count; i++)
			{
				ITileZoomTile theTile = visibleTiles[i];
				// Each tile's content must be a RenderingContext, as AcquireTileContent returns.
				// Its bitmap is drawn at full opacity into the owner's overlay, shifted by the
				// viewport's top-left corner.
				this._owner.OverlayContext.DrawImage(((RenderingContext)theTile.Content).Bitmap, 1, theTile.XPosition + this._owner.Model.ViewportRect.Left, theTile.YPosition + this._owner.Model.ViewportRect.Top, theTile.Width, theTile.Height);
			}
		}
		/// <summary>
		/// Timeout IDs from Container.SetTimeout, where -1 means nothing is pending.
		/// </summary>
		private int _cacheClearID = -1;
		private int _endTileID = -1;
		/// <summary>
		/// Any pending clear is cancelled before a new one is set, so repeated calls keep pushing
		/// the clear back. It only runs once calls stop for the 5000 delay.
		/// </summary>
		internal void DeferCacheClear()
		{
			if (this._cacheClearID != -1)
			{
				this.CancelDeferredCacheClear();
			}
			this._cacheClearID = Container.SetTimeout(() => this._owner.Model.SeriesViewerInteractionManager.DeferredClearOfTileZoomCache(this._owner.Model), 5000);
		}

		internal void CancelDeferredCacheClear()
		{
			if (this._cacheClearID != -1)
			{
				Container.ClearTimeout(this._cacheClearID);
				this._cacheClearID = -1;
			}
		}

		/// <summary>
		/// Same restart pattern as DeferCacheClear, with a delay chosen by the caller.
		/// </summary>
		internal void DeferEndToTiledZoom(int delay)
		{
			if (this._endTileID != -1)
			{
				this.CancelEndToTiledZoom();
			}
			this._endTileID = Container.SetTimeout(() => this._owner.Model.OnZoomPanInteractionEnding(), delay);
		}

		/// <summary>
		/// Does nothing when no end is pending, and resets the ID after clearing.
		/// </summary>
		internal void CancelEndToTiledZoom()
		{
			if (this._endTileID != -1)
			{
				Container.ClearTimeout(this._endTileID);
				this._endTileID = -1;
			}
		}
		#endregion

		#region IScalingInfo
		internal void PixelScalingRatioChanged()
		{
			// Before a container exists this does nothing; OnContainerProvided copies the ratio
			// when the container attaches.
			if (this.Container != null)
			{
				this.Container.PixelScalingRatio = this._owner.Model.ActualPixelScalingRatio;
			}
		}

		public void DisableAntiAliasingIfPossible()
		{
			// Passes straight through to the container, so a container must have been provided.
			this.Container.DisableAntiAliasingIfPossible();
		}

		public void EnableAntiAliasingIfPossible()
		{
			this.Container.EnableAntiAliasingIfPossible();
		}
		#endregion
		/// <summary>
		/// Tile contexts keyed by the string form of the tile ID; entries are added in
		/// AcquireTileContent and removed by the two destroy methods.
		/// </summary>
		private Dictionary<string, RenderingContext> _tileMap = new Dictionary<string, RenderingContext>();
		[Weak]
		private SeriesViewerView _owner;
		/// <summary>
		/// The real hit context, kept across switches to Computational mode so a later switch back
		/// reuses it instead of requesting a new one.
		/// </summary>
		private RenderingContext _cachedHitContext;
	}
}

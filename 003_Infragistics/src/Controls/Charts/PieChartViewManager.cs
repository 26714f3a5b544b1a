/*
 * Connects a pie chart view to the rendering container it is given, and handles sizing, input,
 * default styling and tooltips. OnContainerProvided either tears everything down (null) or stores
 * the container, creates one rendering context shared by all four layers, hooks the event proxy
 * and container events, then runs an initial resize. Size changes go from container_SizeChanged
 * through NotifyContainerResized into OnContainerResized, which stores the dimensions and calls
 * the owner's Resize; Resize here rebuilds the viewport from those stored numbers. Tooltips need
 * UpdateTooltipValue to supply the container before UpdateTooltipPosition can fill, show and move
 * it.
 */
using System;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;


namespace Infragistics.Controls.Charts
{
	/// 
	/// This class represents the renderer for the pie chart.
	/// 
	internal class PieChartViewManager
	{
		#region Properties

		/// <summary>
		/// Last size passed to OnContainerResized; Resize and ExportViewData read these instead of
		/// asking the container again.
		/// </summary>
		private double _containerWidth;
		private double _containerHeight;
		private ComponentContainer _container;

		/// <summary>
		/// The view that receives resize, mouse and styling calls; the container and event proxy
		/// handlers all forward into it.
		/// </summary>
		[Weak]
		private PieChartBaseView _owner;

		private bool _sizeChanged;

		/// <summary>
		/// Always anchored at (0,0) and rebuilt by Resize from the stored container size.
		/// </summary>
		protected Rect Viewport { get; set; }


		/// 
		/// Context used to render to the back layer.
		/// 
		public RenderingContext BackgroundContext { get; set; }

		/// 
		/// Context used to render to the first layer.
		/// 
		public RenderingContext MainContext { get; set; }

		/// 
		/// Context used to render to the intermediate layer.
		/// 
		public RenderingContext LabelContext { get; set; }

		/// 
		/// Context used to render to the top layer.
		/// 
		public RenderingContext OverlayContext { get; set; }

		/// <summary>
		/// Set only when OnContainerProvided gets a non-null container; the null path does not
		/// clear it.
		/// </summary>
		internal ComponentContainer Container { get { return _container; } }
		#endregion

		#region Ctor
				public PieChartViewManager(PieChartBaseView owner)
		{
			this._owner = owner;
		}
		#endregion

		#region Events
		#region SizeChanged
				/// <summary>
				/// Reads the live size from _container, so it needs a container already stored by
				/// OnContainerProvided.
				/// </summary>
				internal void NotifyContainerResized()
		{
			OnContainerResized(_container.Width, _container.Height);
		}
				/// <summary>
				/// Needs EventProxy to exist, since its viewport is set first. Each dimension is
				/// compared with the stored one on its own, so 400x300 to 400x250 flags a change
				/// through height alone. The owner's Resize runs even when nothing changed. Because
				/// this viewport starts at (0,0), the Left/Top offsets added in the contact
				/// handlers are zero after a resize through here.
				/// </summary>
				internal void OnContainerResized(double width, double height)
		{
			EventProxy.Viewport = new Rect(0, 0, width, height);

			if (_containerWidth != width)
			{
				_sizeChanged = true;
			}
			_containerWidth = width;

			if (_containerHeight != height)
			{
				_sizeChanged = true;
			}
			_containerHeight = height;
			_owner.Resize();
		}
		#endregion
		#region AttachedToUI
				public void OnDetachedFromUI()
		{
		}

				public void OnAttachedToUI()
		{
		}
		#endregion
		#endregion

		#region Methods
		#region CreateRenderers

		/// <summary>
		/// After a 400x300 resize this returns (0,0,400,300); before any resize both stored sizes
		/// are 0.
		/// </summary>
		internal Rect Resize()
		{
			Viewport = new Rect(0, 0, this._containerWidth, this._containerHeight);
			return this.Viewport;
		}

		internal FontInfo GetOwnerFont()
		{
			return this._owner.StyleInfo.Font;
		}

		internal Point GetContainerOffsets()
		{
			return Container.GetOffsets();
		}

		/// <summary>
		/// Work is dropped without notice when no container is present; otherwise it is queued with
		/// MainContext.
		/// </summary>
		public void QueueWork(Action work)
		{
			if (this._container != null)
				this._container.MakePending(work, MainContext);
		}
		#endregion

		#region Default styling

		/// <summary>
		/// Starts from the theme brushes using the model's font brush, then adds selection styling:
		/// a thickness of 6 converted to pixel units, a fixed outline brush and full opacity.
		/// </summary>
		internal PieChartStyleInfo GetDefaultStyle()
		{
			PieChartStyleInfo result = GetDefaultBrushes(Container, _owner.Model.FontBrush);
			result.SelectedOutlineThickness = DeviceUtils.ToPixelUnits(6);
			result.SelectedOutlineBrush = new Brush() { Fill = "#33000000" };
			result.SelectedOpacity = 1;
			return result;
		}

		/// <summary>
		/// Fills ten brushes in a fixed order. A pie repeats those ten as outlines, one per slice
		/// colour, while a doughnut gets a single outline brush. Both font brushes start as black
		/// and may be replaced by the overload below.
		/// </summary>
		internal static PieChartStyleInfo GetDefaultBrushes(bool isDoughnutChart = false)
		{
			var result = new PieChartStyleInfo();
			result.Brushes = new BrushCollection();
			result.Outlines = new BrushCollection();

			#region Brushes
			result.Brushes.Add(new Brush() { Fill = "#8BDC5C" });
			result.Brushes.Add(new Brush() { Fill = "#8961A9" });
			result.Brushes.Add(new Brush() { Fill = "#6DB1FF" });
			result.Brushes.Add(new Brush() { Fill = "#82E9D9" });
			result.Brushes.Add(new Brush() { Fill = "#EA3C63" });
			result.Brushes.Add(new Brush() { Fill = "#735656" });
			result.Brushes.Add(new Brush() { Fill = "#F8CE4F" });
			result.Brushes.Add(new Brush() { Fill = "#A8A8B7" });
			result.Brushes.Add(new Brush() { Fill = "#E051A9" });
			result.Brushes.Add(new Brush() { Fill = "#FF903B" });
			#endregion

			#region Outlines
			if (isDoughnutChart)
			{
				result.Outlines.Add(new Brush() { Fill = "#FFFFFF" });
			}
			else
			{
				result.Outlines.Add(new Brush() { Fill = "#8BDC5C" });
				result.Outlines.Add(new Brush() { Fill = "#8961A9" });
				result.Outlines.Add(new Brush() { Fill = "#6DB1FF" });
				result.Outlines.Add(new Brush() { Fill = "#82E9D9" });
				result.Outlines.Add(new Brush() { Fill = "#EA3C63" });
				result.Outlines.Add(new Brush() { Fill = "#735656" });
				result.Outlines.Add(new Brush() { Fill = "#F8CE4F" });
				result.Outlines.Add(new Brush() { Fill = "#A8A8B7" });
				result.Outlines.Add(new Brush() { Fill = "#E051A9" });
				result.Outlines.Add(new Brush() { Fill = "#FF903B" });
			}
			#endregion

			result.InnerFontBrush = new Brush() { Fill = "black" };
			result.OuterFontBrush = new Brush() { Fill = "black" };

			return result;
		}

		/// <summary>
		/// The font brushes are replaced only when fontBrush is non-null; the font comes from the
		/// container, or the default font when there is none.
		/// </summary>
		[JAVAClientName("GetThemeBrushes")]
		internal static PieChartStyleInfo GetDefaultBrushes(ComponentContainer container, Brush fontBrush, bool isDoughnutChart = false)
		{
			PieChartStyleInfo result = GetDefaultBrushes(isDoughnutChart);

			if (fontBrush != null)
			{
				result.InnerFontBrush = fontBrush;
				result.OuterFontBrush = fontBrush;
			}

			result.Font = container != null ? FontUtil.GetFont(container) : FontUtil.GetDefaultFont();

			return result;
		}

		internal void SetDefaultSliceBrushes(Path slicePath)
		{
			slicePath.Stroke = new Brush() { Fill = "#000000" };
			slicePath.Fill = new Brush() { Fill = "#222222" };
		}
		#endregion

		#region Container Eventing
		protected internal EventProxy EventProxy { get; set; }

		/// <summary>
		/// Null means teardown. The container is found from the first context that has one, checked
		/// in the order main, background, label, overlay; the main context is released, handlers
		/// removed, the proxy destroyed and all references cleared. Any other argument is cast to
		/// ComponentContainer, so other types throw.
		/// </summary>
		internal void OnContainerProvided(object theContainer)
		{
			if (theContainer == null)
			{
				ComponentContainer container = null;
				foreach (var context in new RenderingContext[] { this.MainContext, this.BackgroundContext, this.LabelContext, this.OverlayContext })
				{
					if (context != null && context.Container != null)
					{
						container = context.Container;
						break;
					}
				}

				if (container != null)
				{
					container.ReleaseRenderingContext(this.MainContext);
					container.Invalidated -= container_Invalidated;
					container.SizeChanged -= container_SizeChanged;
				}

				if (EventProxy != null)
					EventProxy.Destroy();

				this.BackgroundContext = null;
				this.MainContext = null;
				this.LabelContext = null;
				this.OverlayContext = null;
				this.EventProxy = null;
				return;
			}



			// The pixel ratio and _container are set before the owner refreshes its brushes and
			// font height.
			var cmpnt = (ComponentContainer)theContainer;
			cmpnt.PixelScalingRatio = this._owner.Model.ActualPixelScalingRatio;

			this._container = cmpnt;
			this._owner.SetDefaultBrushes();
			this._owner.UpdateCurrentFontHeight();

			this.EventProxy = cmpnt.GetEventProxy();
			cmpnt.Invalidated += container_Invalidated;
			cmpnt.SizeChanged += container_SizeChanged;
			this.MainContext = cmpnt.GetRenderingContext(false);
			this.MainContext.EnsureDirty = _owner.MakeDirty;

			// All layers alias the one main context, so teardown releases a single context.
			this.BackgroundContext = MainContext;
			this.LabelContext = MainContext;
			this.OverlayContext = MainContext;

			this.EventProxy.OnContactMoved += EventProxy_OnContactMoved;
			this.EventProxy.OnFlingStarted += EventProxy_OnFlingStarted;
			this.EventProxy.OnMouseOver += _owner.CanvasMouseMove;
			this.EventProxy.OnMouseLeave += _owner.CanvasMouseLeave;
			this.EventProxy.OnMouseDown += _owner.CanvasMouseDown;
			this.EventProxy.OnMouseUp += _owner.CanvasMouseUp;
			// Pointer interaction is accepted only over a label or slice, and direction-based
			// drags only when the model enables them.
			this.EventProxy.ShouldInteract = p =>
			{
				return _owner.IsOverLabelOrSlice(p);
			};
			this.EventProxy.ShouldInteractForDirection = p =>
			{
				return _owner.Model.IsDragInteractionEnabled;
			};
			EventProxy.IsInteractionDisabled = _owner.Model.IsSurfaceInteractionDisabled;

			// Brings the stored size and the owner's layout in line with the new container
			// straight away.
			this.NotifyContainerResized();
		}

		/// <summary>
		/// Every fling is reported back as false without any action.
		/// </summary>
		[Unowned]
		private bool EventProxy_OnFlingStarted(Point point, double velocityX, double velocityY)
		{
			return false;
		}

		private void EventProxy_OnDragDelta([SwiftMutableParameter]Point point)
		{
			point = new Point(point.X + EventProxy.Viewport.Left, point.Y + EventProxy.Viewport.Top);
			_owner.CanvasMouseMove(point, false, true);
		}

		/// <summary>
		/// Only finger contacts are forwarded here, shifted by the viewport origin; mouse movement
		/// reaches the owner through OnMouseOver instead.
		/// </summary>
		[Unowned]
		private void EventProxy_OnContactMoved([SwiftMutableParameter]Point point, bool isFinger)
		{
			if (isFinger)
			{
				point = new Point(point.X + EventProxy.Viewport.Left, point.Y + EventProxy.Viewport.Top);
				_owner.CanvasMouseMove(point, false, isFinger);
			}
		}
		#endregion

		#region SizeChanged
		internal void EnsureCorrectSize(double containerWidth, double containerHeight)
		{
		}
		#endregion

		#region Container Events handlers

		/// <summary>
		/// The passed width and height are ignored; the size is read again from the container.
		/// </summary>
		[Unowned]
		private void container_SizeChanged(double width, double height)
		{
			NotifyContainerResized();
		}

		[Unowned]
		private void container_Invalidated(IRenderer renderContext)
		{
		}

		#endregion
		#endregion
		#region Column Chart

		#region SurfaceInteraction
		/// <summary>
		/// Before a container exists this does nothing; OnContainerProvided later applies the
		/// model's flag directly.
		/// </summary>
		internal void OnIsSurfaceInteractionDisabledChanged(bool newValue)
		{
			if (this.EventProxy == null)
			{
				return;
			}
			this.EventProxy.IsInteractionDisabled = newValue;
		}

		#endregion

		#endregion

		#region Commands
		#region FetchContainer
		[ClientName("fetchContainer")]
		internal object GetContainer()
		{
			return Container;
		}
		#endregion
		#endregion

		#region VisualData

		/// <summary>
		/// Exports the last recorded size, which is 0x0 before any resize.
		/// </summary>
		internal void ExportViewData(Portable.Charts.VisualData.PieChartVisualData visualData)
		{
			visualData.Width = this._containerWidth;
			visualData.Height = this._containerHeight;
		}
		#endregion

		#region Tooltip Support
		/// <summary>
		/// Hides only when a tooltip container exists and is open.
		/// </summary>
		internal void HideTooltip(PieSliceDataContext context)
		{
			if (tooltipContainer != null && tooltipContainer.IsOpen)
			{
				tooltipContainer.EnsureHidden();
			}

		}
		CustomContentUpdateInfo updateInfo;
		CompositeCustomContent tooltipContainer;
		CustomContent tooltipContent;
		/// <summary>
		/// p must be a CompositeCustomContent or null; its first child is taken as the content, and
		/// null clears both fields.
		/// </summary>
		internal void UpdateTooltipValue(object p)
		{
			tooltipContainer = (CompositeCustomContent)p;
			tooltipContent = tooltipContainer != null ? (CustomContent)tooltipContainer.GetChildContentAtIndex(0) : null;

		}
		/// <summary>
		/// Does nothing until UpdateTooltipValue has set both fields. The slice's brush, outline
		/// and others flag are copied into the context before the content update. If that update
		/// made new native content, child 0 is replaced with it. The update info is created once
		/// and reused.
		/// </summary>
		internal void UpdateTooltipPosition(Point pos_, PieSliceDataContext context_)
		{
			if (tooltipContent != null && tooltipContainer != null)
			{
				if (updateInfo == null)
				{
					updateInfo = new CustomContentUpdateInfo();
				}
				context_.ItemBrush = _owner.GetActualBackground(context_.Slice);
				context_.Outline = _owner.GetActualOutline(context_.Slice);
				context_.IsOthersSlice = context_.Slice.IsOthersSlice;
				tooltipContainer.OnBeforeUpdateChildContent(tooltipContent);
				tooltipContent.UpdateContent(context_, updateInfo);
				if (tooltipContent.IsNewNativeContent)
				{
					tooltipContainer.RemoveChildContentAtIndex(0);
					tooltipContainer.AddChildContent(tooltipContent);
				}
				tooltipContainer.OnAfterUpdateChildContent(tooltipContent);
				tooltipContainer.EnsureShown();
				tooltipContainer.UpdatePosition(pos_.X, pos_.Y);
			}
		}
		public Brush GetStyleBackground(Style style_)
		{
			if (style_ != null)
			{
				return style_.Fill;
			}
			return null;
		}
		public Brush GetStyleOutline(Style style_)
		{
			if (style_ != null)
			{
				return style_.Stroke;
			}
			return null;
		}
		/// <summary>
		/// Returns NaN rather than null when no style is given, since the result is a double.
		/// </summary>
		public double GetStyleOutlineThickness(Style style_)
		{
			if (style_ != null)
			{
				return style_.StrokeThickness;
			}
			return double.NaN;
		}
		#endregion
		#region iOS Specific
		public CreateCustomRenderingContainerHandler CreateCustomRenderingContainer { get; set; }

		public CreateCustomRenderingContainerHandler CreateLegendBadgeContainer { get; set; }

		#endregion

		public void InitializeScalingRatio()
		{
			
		}

		/// <summary>
		/// Only reaches an attached container; OnContainerProvided sets the same ratio when it
		/// attaches one.
		/// </summary>
		internal void PixelScalingRatioChanged()
		{
			if (this.Container != null)
			{
				Container.PixelScalingRatio = this._owner.Model.ActualPixelScalingRatio;
			}
		}
	}
}

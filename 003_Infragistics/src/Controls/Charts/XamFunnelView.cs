/*
 * Renders a funnel chart's slices and labels and turns pointer input into interaction messages.
 * Drawing is message driven: once a service provider is set, rendering messages from its
 * "RenderingMessages" channel reach MessageReceived, and MessageHandler dispatches each one by
 * type to a handler. Those handlers draw on the rendering contexts taken from the container. Mouse
 * events, viewport changes and this object's registration as label width and size decider go out
 * through InteractionMessages, which is connected to the provider's "InteractionMessages" channel.
 * The handlers share state: panel widths from SetAreaSizeMessage shift slices and place outer
 * labels, and cached fonts and font heights are reused across draws. A container must be provided
 * through a "Container" property message, and XamFunnelChart must be set, before anything can be
 * rendered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Controls.Charts.Messaging;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Controls;
using System.ComponentModel;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI.Controls;

namespace Infragistics.Controls.Charts
{
	internal class XamFunnelView : IOuterLabelWidthDecider, IFunnelLabelSizeDecider
	{
		/// <summary>
		/// Cached pixel heights for the outer label font and the inner slice label font. A value of
		/// -1 means not measured yet.
		/// </summary>
		double FontHeight = -1;
		double FontSliceHeight = -1;
		/// <summary>
		/// Holds the per-type handlers registered in the constructor and routes incoming rendering
		/// messages to them.
		/// </summary>
		internal MessageHandler MessageHandler;

		[Weak]
		ServiceProvider _serviceProvider;

		/// <summary>
		/// Each assignment detaches from the previous provider's channels and attaches to the new
		/// provider's channels, even when the same provider is assigned again.
		/// </summary>
		internal ServiceProvider ServiceProvider
		{
			get
			{
				return _serviceProvider;
			}
			set
			{
				ServiceProvider oldProvider = _serviceProvider;
				_serviceProvider = value;
				OnServiceProviderChanged(oldProvider, _serviceProvider);
			}
		}
		/// <summary>
		/// Outgoing channel for mouse, viewport and decider messages. OnServiceProviderChanged
		/// connects it onward.
		/// </summary>
		internal MessageChannel InteractionMessages;
		/// <summary>
		/// Rebuilt by ContainerResized as (0, 0, container width, container height). It is also
		/// handed to EventProxy and used for clears and outer label placement.
		/// </summary>
		private Rect Viewport;
		ComponentContainer _container;
		/// <summary>
		/// Under ViewerSurfaceUsage.Minimal all three context fields refer to one context.
		/// Otherwise each field holds its own context obtained from the container.
		/// </summary>
		RenderingContext BackgroundContext;
		internal protected RenderingContext MainContext;
		RenderingContext LabelContext;
		EventProxy EventProxy;
		/// <summary>
		/// Text brushes for outer and inner labels. Property messages replace them; if still null
		/// when a label is drawn, a "#000000" fill is created.
		/// </summary>
		Brush FontBrush;
		Brush FontSliceBrush;
		/// <summary>
		/// _font serves outer labels and FontSlice inner labels. Both are resolved through GetFont,
		/// which falls back to _font.
		/// </summary>
		FontInfo _font;
		FontInfo FontSlice;

		// resources for calculating outer label area width
		private double _leftWidth = 0.0;
		/// <summary>
		/// Set together with _leftWidth from SetAreaSizeMessage. The left width shifts every slice
		/// and inner label right, and the right width decides where outer labels start.
		/// </summary>
		private double _rightWidth = 0.0;

		#region Tooltip

		/// <summary>
		/// _tooltip is the composite host received in TooltipValueChangedMessage and
		/// _tooltipContent is its first child. _updateInfo is created once and reused for every
		/// content update.
		/// </summary>
		CustomContent _tooltipContent;
		CustomContentUpdateInfo _updateInfo;
		CompositeCustomContent _tooltip;

		#endregion

		#region EVENT HANDLERS

		#region mouse

		[Weak]
		void CanvasMouseLeave(Point p)
		{
			InteractionMessages.SendMessage(
				new MouseLeaveMessage()
			);
		}

		internal void InitializeScalingRatio(XamFunnelChart model)
		{
		}

		/// <summary>
		/// Wraps the pointer position in a MouseMoveMessage on the interaction channel.
		/// </summary>
		[Weak]
		void CanvasMouseMove(Point p, bool onMouseMove, bool isFinger)
		{
			var messageInfo = new MouseMoveMessage
			{
				Position = p
			};
			InteractionMessages.SendMessage(
				messageInfo
			);
		}

		[Weak]
		void CanvasMouseDown(Point p)
		{
			var messageInfo = new MouseButtonMessage();
			messageInfo.Position = p;
			messageInfo.Action = MouseButtonAction.Down;
			// The button and the modifier keys are read from EventProxy's current state when the
			// event fires.
			messageInfo.Type = EventProxy.RightButton ? MouseButtonType.Right : MouseButtonType.Left;
			messageInfo.Modifiers = EventProxy.CurrentModifiers;
			InteractionMessages.SendMessage(
				messageInfo
			);
		}

		[Weak]
		void CanvasMouseUp(Point p)
		{
			var messageInfo = new MouseButtonMessage();
			messageInfo.Position = p;
			messageInfo.Action = MouseButtonAction.Up;
			messageInfo.Type = EventProxy.RightButton ? MouseButtonType.Right : MouseButtonType.Left;
			messageInfo.Modifiers = EventProxy.CurrentModifiers;
			InteractionMessages.SendMessage(
				messageInfo
			);
		}

		public CreateCustomRenderingContainerHandler CreateCustomRenderingContainer { get; set; }

		public CreateCustomRenderingContainerHandler CreateLegendBadgeContainer { get; set; }

		internal ComponentContainer Container
		{
			get { return _container; }
			set { _container = value; }
		}

		[Weak]
		public XamFunnelChart XamFunnelChart { get; set; }

		public ViewerSurfaceUsage SurfaceUsage { get; set; }

		/// <summary>
		/// Clears the full viewport on each of the three contexts, each inside the scaling
		/// save/restore pair. Nothing happens until both a main context and a viewport exist.
		/// </summary>
		[Weak]
		void ClearMessageReceived(Message m)
		{
			Rect vwp = Viewport;
			RenderingContext renderingContext = MainContext;
			if (renderingContext == null || vwp == null)
			{
				return;
			}

			double left = vwp.Left;
			double top = vwp.Top;
			double width = vwp.Width;
			double height = vwp.Height;
			if (renderingContext.ShouldRender)
			{
				PrepareContextForRendering(renderingContext);

				// A context with SkipInitialClear is still scaled and restored, just not cleared.
				if (!(renderingContext.SkipInitialClear))
				{
					renderingContext.ClearRectangle(left, top, width, height);
				}

				RestoreContextAfterRendering(renderingContext);
			}

			renderingContext = BackgroundContext;
			if (renderingContext != null && renderingContext.ShouldRender)
			{
				PrepareContextForRendering(renderingContext);

				if (!(renderingContext.SkipInitialClear))
				{
					renderingContext.ClearRectangle(left, top, width, height);
				}

				RestoreContextAfterRendering(renderingContext);
			}

			renderingContext = LabelContext;
			if (renderingContext != null && renderingContext.ShouldRender)
			{
				PrepareContextForRendering(renderingContext);

				if (!(renderingContext.SkipInitialClear))
				{
					renderingContext.ClearRectangle(left, top, width, height);
				}

				RestoreContextAfterRendering(renderingContext);
			}

			if (Container != null)
			{
				Container.Invalidate();
			}
		}

		[Weak]
		void SetAreaSizeMessageReceived(Message m)
		{
			// Only the IDs "LeftPanel" and "RightPanel" are stored; any other area ID is ignored.
			double width = ((SetAreaSizeMessage)m).Width;
			string id = ((SetAreaSizeMessage)m).AreaID;

			if (id == "LeftPanel")
			{
				this._leftWidth = width;
			}

			if (id == "RightPanel")
			{
				this._rightWidth = width;
			}
		}

		/// <summary>
		/// Draws one slice polygon on MainContext and, when the slice has one, its centred inner
		/// label. The styled appearance, label bounds and visibility are written back onto the
		/// slice object.
		/// </summary>
		[Weak]
		void RenderSliceMessageReceived(Message m)
		{
			var slice = ((RenderSliceMessage)m).Slice;
			var ctx = MainContext;
			if (!ctx.ShouldRender)
			{
				return;
			}

			PrepareContextForRendering(ctx);

			Polygon polygon = new Polygon();
			PointCollection collection = new PointCollection();
			// X is shifted by the left panel width plus the slice offset, and Y only by the
			// offset. Point (10,5) with _leftWidth 80 and offset (2,0) becomes (92,5).
			for (int i = 0; i < slice.Points.Count; i++)
			{
				Point np = slice.Points[i];
				collection.Add(new Point(
					np.X + this._leftWidth + slice.Offset.X,//offset for outer labels,axis
					np.Y + slice.Offset.Y));
			}
			polygon.Points = collection;
			polygon.StrokeThickness = ((RenderSliceMessage)m).OutlineThickness;
			polygon.Opacity = slice.Opacity;
			polygon.Fill = slice.Fill;
			// Below a thickness of 1 the stroke uses the fill brush, so the thin outline matches
			// the slice colour.
			polygon.Stroke = ((RenderSliceMessage)m).OutlineThickness < 1.0 ? slice.Fill : slice.Outline;

			// A style may override fill, stroke, thickness and opacity. The styled values are
			// copied back so the slice reflects what is drawn.
			if (slice.Style != null)
			{
				ctx.ApplyStyle(polygon, slice.Style);

				slice.Fill = polygon.Fill;
				slice.Outline = polygon.Stroke;
				slice.OutlineThickness = polygon.StrokeThickness;
				slice.Opacity = polygon.Opacity;
			}

			ctx.RenderPolygon(polygon);
			// Thickness is stored again after rendering so it matches the polygon whether or not a
			// style ran.
			slice.OutlineThickness = polygon.StrokeThickness;

			if (slice.HasInnerLabel == true)
			{
				TextBlock label = new TextBlock();

				if (FontSliceBrush == null)
				{
					this.FontSliceBrush = new Brush()
					{
						Fill = "#000000"
					};
				}
				label.Fill = this.FontSliceBrush;

				ctx.SetFontInfo(this.GetFont(true));

				var labelText = slice.InnerLabel.ToString();
				double measuredWidth = ctx.MeasureTextWidth(labelText);
				double fontHeight = GetFontHeight(true);

				label.Text = labelText;
				// The label is centred by subtracting half its height and half its measured width.
				// Position (50,40), width 30, height 12, no offsets and _leftWidth 0 give left 35
				// and top 34.
				label.CanvasTop = slice.InnerLabelPosition.Y + slice.Offset.Y - fontHeight / 2;
				label.CanvasLeft = slice.InnerLabelPosition.X + this._leftWidth + slice.Offset.X - measuredWidth / 2;

				slice.InnerLabelBounds = new Rect(label.CanvasLeft, label.CanvasTop, measuredWidth, fontHeight);
				slice.Visibility = label.Visibility;

				ctx.RenderTextBlock(label);

				if (Container != null)
				{
					Container.Invalidate();
				}
			}

			if (Container != null)
			{
				Container.Invalidate();
			}

			// Must pair with PrepareContextForRendering above, or the scale would still be applied
			// when the next render starts.
			RestoreContextAfterRendering(ctx);
		}

		/// <summary>
		/// Draws one outer label on LabelContext and records its bounds on the slice. The top
		/// centres the text vertically on the message position.
		/// </summary>
		[Weak]
		void RenderOuterLabelMessageReceived(Message m)
		{
			// Labels start at x 0 unless a right panel width is known; a 500-wide viewport with a
			// 120 right panel puts them at x 380.
			double labelLeft = 0.0;
			if (this._rightWidth > 0.0)
			{
				labelLeft = this.Viewport.Width - this._rightWidth;
			}

			RenderOuterLabelMessage rolm = (RenderOuterLabelMessage)m;
			RenderingContext renderingContext = LabelContext;
			if (!renderingContext.ShouldRender)
			{
				return;
			}

			PrepareContextForRendering(renderingContext);

			TextBlock label = new TextBlock();
			label.Text = rolm.Label.ToString();

			renderingContext.SetFontInfo(GetFont(false));

			if (FontBrush == null)
			{
				this.FontBrush = new Brush()
				{
					Fill = "#000000"
				};
			}
			label.Fill = this.FontBrush;

			double fontHeight = GetFontHeight(false);
			double labelTop = rolm.Position.Y - fontHeight / 2;
			// Measured after the outer font is set, so the stored bounds use the current font.
			double measuredWidth = renderingContext.MeasureTextBlockWidth(label);

			label.CanvasLeft = labelLeft;
			label.CanvasTop = labelTop;

			rolm.SliceInfo.Slice.OuterLabelBounds = new Rect(labelLeft, labelTop, measuredWidth, fontHeight);

			renderingContext.RenderTextBlock(label);

			RestoreContextAfterRendering(renderingContext);
		}

		#endregion

		#region tooltips

		/// <summary>
		/// Only a CompositeCustomContent is kept as the tooltip; any other value clears both
		/// fields. Its first child becomes the content refreshed on each update.
		/// </summary>
		[Weak]
		void TooltipValueChangedMessageReceived(Message m)
		{
			var tooltipValueChangeMessage = (TooltipValueChangedMessage)m;

			_tooltip = tooltipValueChangeMessage.Value as
				CompositeCustomContent;
			_tooltipContent = _tooltip != null ?
				_tooltip.GetChildContentAtIndex(0) as
				CustomContent : null;
		}

		[Weak]
		void TooltipUpdateMessageReceived(Message m)
		{
			DoTooltip((TooltipUpdateMessage)m);
		}

		[Weak]
		void ClearTooltipMessageReceived(Message m)
		{
			DoTooltip(null);
		}

		/// <summary>
		/// A null message hides the tooltip. Otherwise, if both tooltip and content exist, the
		/// content is refreshed between the before/after calls. The tooltip is then shown 15 units
		/// right of and below the pointer plus the container offsets: pointer (100,40) with offsets
		/// (10,20) gives (125,75).
		/// </summary>
		private void DoTooltip(TooltipUpdateMessage m)
		{
			// hide the tooltip when
			// we are not over a slice.
			if (m == null)
			{
				if (_tooltip != null)
				{
					_tooltip.EnsureHidden();
				}

				return;
			}

			if (_tooltip != null &&
				_tooltipContent != null)
			{
				if (_updateInfo == null)
				{
					_updateInfo =
						new CustomContentUpdateInfo();
				}

				_tooltip.OnBeforeUpdateChildContent(
					_tooltipContent);

				_tooltipContent.UpdateContent(
					m,
					_updateInfo);

				if (_tooltipContent.IsNewNativeContent)
				{
					// we cannot dynamically change the
					// native content. We need to remove
					// the custom content and add a new one.
					_tooltip.RemoveChildContentAtIndex(0);
					_tooltip.AddChildContent(
						_tooltipContent);
				}

				_tooltip.OnAfterUpdateChildContent(
					_tooltipContent);

				// Reads the container's offsets, so a container must be present whenever a tooltip
				// is updated.
				var offsets = Container.GetOffsets();

				var position = new Point(
					m.Position.X + 15 + offsets.X,
					m.Position.Y + 15 + offsets.Y);

				_tooltip.EnsureShown();
				_tooltip.UpdatePosition(position.X, position.Y);
			}
		}

		#endregion

		/// <summary>
		/// Applies settings forwarded as property messages. Unknown property names are ignored.
		/// </summary>
		[Weak]
		void PropertyChangedMessageReceived(Message m)
		{
			var message = (PropertyChangedMessage)m;
			switch (message.PropertyName)
			{
				case "Container":

					OnContainerProvided(message.NewValue);

					break;

				case "TextStyle":

					// _font is replaced here; FontSlice and the cached heights are reset so they
					// are derived again from the new font.
					this._font = FontUtil.ToFontInfo(message.NewValue.ToString());
					this.FontSlice = null;
					this.FontHeight = -1;
					this.FontSliceHeight = -1;

					break;

				case "OuterLabelTextColor":

					this.FontBrush = (Brush)message.NewValue;

					break;

				case "LabelTextColor":

					this.FontSliceBrush = (Brush)message.NewValue;

					break;

				case "SurfaceUsage":

					// SurfaceUsage is only read when a container is provided, so a change takes
					// effect at the next container assignment.
					this.SurfaceUsage = (ViewerSurfaceUsage)message.NewValue;

					break;

				case "ActualPixelScalingRatio":

					// Needs Container to be set. Rendering scale itself is read from
					// XamFunnelChart in PrepareContextForRendering.
					this.Container.PixelScalingRatio = (double)message.NewValue;
					break;
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// A null container tears down: the event proxy is destroyed and every context reference is
		/// dropped. Otherwise contexts and the event proxy are taken from the container, and mouse
		/// events are wired to the forwarding handlers. A resize pass then publishes the initial
		/// viewport.
		/// </summary>
		private void OnContainerProvided(object theContainer)
		{
			if (theContainer == null)
			{
				if (this.EventProxy != null)
				{
					this.EventProxy.Destroy();
				}
				this.Container = null;
				this.BackgroundContext = null;
				this.MainContext = null;
				this.LabelContext = null;
				this.EventProxy = null;
			}
			else
			{
				this._container = (ComponentContainer)theContainer;
				this._container.SizeChanged += _container_SizeChanged;
				if (this.SurfaceUsage == ViewerSurfaceUsage.Minimal)
				{
					this.BackgroundContext = this._container.GetRenderingContext(false);
					this.MainContext = BackgroundContext;
					this.LabelContext = BackgroundContext;
				}
				else
				{
					this.BackgroundContext = this._container.GetRenderingContext(false);
					this.MainContext = this._container.GetRenderingContext(false);
					this.LabelContext = this._container.GetRenderingContext(false);
				}
				this.EventProxy = this._container.GetEventProxy();
				this.EventProxy.OnMouseOver += this.CanvasMouseMove;
				this.EventProxy.OnMouseLeave += this.CanvasMouseLeave;
				this.EventProxy.OnMouseDown += this.CanvasMouseDown;
				this.EventProxy.OnMouseUp += this.CanvasMouseUp;
				ContainerResized();
			}
		}

		[Weak]
		void _container_SizeChanged(double width, double height)
		{
			ContainerResized();
		}

		internal double GetDefOutline()
		{
			return 1d;
		}

		/// <summary>
		/// If the requested font is missing, the outer font is returned instead. When no outer font
		/// exists, one is taken from the container and stored in both fields. After a TextStyle
		/// change FontSlice is null, so inner labels use the new outer font.
		/// </summary>
		internal FontInfo GetFont(bool inner)
		{
			FontInfo res = inner ? FontSlice : _font;
			if (res == null)
			{
				if (_font == null)
				{
					res = FontSlice = _font = FontUtil.GetFont(Container);
				}
				return _font;
			}
			return res;
		}

		/// <summary>
		/// The inner flag selects both the cache and the font used to measure it.
		/// </summary>
		internal double GetFontHeight(bool inner)
		{
			double res = inner ? FontSliceHeight : FontHeight;
			// A height is measured at most once per font kind, until a TextStyle change resets it.
			if (res < 0)
			{
				res = FontUtil.GetCurrentFontHeight(GetFont(inner));

				if (inner)
				{
					FontSliceHeight = res;
				}
				else
				{
					this.FontHeight = res;
				}
			}
			return res;
		}

		/// <summary>
		/// Built together on the first GetDefBrushes call; a non-null fillBrushes means both sets
		/// exist.
		/// </summary>
		BrushCollection fillBrushes, lineBrushes;

		static string[] defFills = { "#7000ff", "#70ff00", "#00f0f0", "#ff0070", "#ff00ff" };
		static string[] defLines = { "#7000dd", "#70dd00", "#00d0d0", "#dd0070", "#dd00dd" };

		/// <summary>
		/// back true selects the fill set and false the outline set. The same collections are
		/// returned on every later call.
		/// </summary>
		internal BrushCollection GetDefBrushes(bool back)
		{
			if (this.fillBrushes != null)
			{
				return back ? fillBrushes : this.lineBrushes;
			}
			this.fillBrushes = GetDefaultBrushes();
			this.lineBrushes = GetDefaultOutlines();

			return back ? fillBrushes : this.lineBrushes;
		}

		/// <summary>
		/// Builds a new collection of ten brushes on each call.
		/// </summary>
		static internal BrushCollection GetDefaultBrushes()
		{
			BrushCollection bc = new BrushCollection();
			bc.Add(new Brush() { Fill = "#8BDC5C" });
			bc.Add(new Brush() { Fill = "#8961A9" });
			bc.Add(new Brush() { Fill = "#6DB1FF" });
			bc.Add(new Brush() { Fill = "#82E9D9" });
			bc.Add(new Brush() { Fill = "#EA3C63" });
			bc.Add(new Brush() { Fill = "#735656" });
			bc.Add(new Brush() { Fill = "#F8CE4F" });
			bc.Add(new Brush() { Fill = "#A8A8B7" });
			bc.Add(new Brush() { Fill = "#E051A9" });
			bc.Add(new Brush() { Fill = "#FF903B" });
			return bc;
		}

		/// <summary>
		/// Builds a new collection of ten brushes on each call.
		/// </summary>
		static internal BrushCollection GetDefaultOutlines()
		{
			BrushCollection bc = new BrushCollection();
			bc.Add(new Brush() { Fill = "#8BDC5C" });
			bc.Add(new Brush() { Fill = "#8961A9" });
			bc.Add(new Brush() { Fill = "#6DB1FF" });
			bc.Add(new Brush() { Fill = "#82E9D9" });
			bc.Add(new Brush() { Fill = "#EA3C63" });
			bc.Add(new Brush() { Fill = "#735656" });
			bc.Add(new Brush() { Fill = "#F8CE4F" });
			bc.Add(new Brush() { Fill = "#A8A8B7" });
			bc.Add(new Brush() { Fill = "#E051A9" });
			bc.Add(new Brush() { Fill = "#FF903B" });
			return bc;
		}

		/// <summary>
		/// Wraps a property change in a PropertyChangedMessage on the interaction channel.
		/// </summary>
		private void SendPropertyMessageToController(string propertyName, object oldValue, object newValue)
		{
			var pcm = new PropertyChangedMessage();
			pcm.PropertyName = propertyName;
			pcm.OldValue = oldValue;
			pcm.NewValue = newValue;
			InteractionMessages.SendMessage(pcm);
		}

		/// <summary>
		/// The interaction channel is created first because both decider messages are sent on it
		/// immediately. The handler table then maps each rendering message type to its handler, and
		/// ContainerResized runs, returning at once while no container exists.
		/// </summary>
		public XamFunnelView()
		{
			this.InteractionMessages = new MessageChannel();
			SendWidthDecider();
			SendSizeDecider();

			MessageHandler = new MessageHandler();

			MessageHandler forHandlers = this.MessageHandler;
			forHandlers.AddHandler(
				typeof(ClearMessage),
				new MessageHandlerEventHandler(ClearMessageReceived));
			forHandlers.AddHandler(
				typeof(RenderSliceMessage),
				new MessageHandlerEventHandler(RenderSliceMessageReceived));
			forHandlers.AddHandler(
				typeof(RenderOuterLabelMessage),
				new MessageHandlerEventHandler(RenderOuterLabelMessageReceived));
			forHandlers.AddHandler(
				typeof(SetAreaSizeMessage),
				new MessageHandlerEventHandler(SetAreaSizeMessageReceived));
			forHandlers.AddHandler(
				typeof(TooltipValueChangedMessage),
				new MessageHandlerEventHandler(TooltipValueChangedMessageReceived));
			forHandlers.AddHandler(
				typeof(TooltipUpdateMessage),
				new MessageHandlerEventHandler(TooltipUpdateMessageReceived));
			forHandlers.AddHandler(
				typeof(ClearTooltipMessage),
				new MessageHandlerEventHandler(ClearTooltipMessageReceived));
			forHandlers.AddHandler(
				typeof(PropertyChangedMessage),
				new MessageHandlerEventHandler(PropertyChangedMessageReceived));
			forHandlers.AddHandler(
				typeof(ContainerSizeChangedMessage),
				(m) =>
				{
					ContainerResized();
				});

			ContainerResized();
		}

		/// <summary>
		/// Attached to the provider's rendering channel; passes each message to MessageHandler for
		/// dispatch by type.
		/// </summary>
		[Weak]
		void MessageReceived(Message m)
		{
			this.MessageHandler.MessageReceived(m);
		}

		/// <summary>
		/// Detaching removes this view from the old rendering channel and disconnects
		/// InteractionMessages. Attaching subscribes to the new rendering channel, when it exists,
		/// and connects InteractionMessages to the provider's interaction channel.
		/// </summary>
		private void OnServiceProviderChanged(
			ServiceProvider oldValue, ServiceProvider newValue)
		{
			if (oldValue != null)
			{
				var messages = oldValue.GetService("RenderingMessages") as MessageChannel;
				if (messages != null)
				{
					messages.DetachTarget(MessageReceived);
				}

				InteractionMessages.DetachFromNext();
			}

			if (newValue != null)
			{
				var messages = newValue.GetService("RenderingMessages") as MessageChannel;
				if (messages != null)
				{
					messages.AttachTarget(MessageReceived);
				}

				var interaction =
					newValue.GetService("InteractionMessages") as MessageChannel;

				InteractionMessages.ConnectTo(interaction);
			}
		}

		/// <summary>
		/// Rebuilds the viewport from the container size, keeps EventProxy in step and announces
		/// the size in a ViewportChangedMessage. Without a container nothing is sent.
		/// </summary>
		void ContainerResized()
		{
			if (Container == null)
			{
				return;
			}

			double width = Container.Width;
			double height = Container.Height;

			Viewport = new Rect(0, 0, width, height);
			if (EventProxy != null)
			{
				EventProxy.Viewport = Viewport;
			}

			var message = new ViewportChangedMessage();
			message.NewWidth = width;
			message.NewHeight = height;

			InteractionMessages.SendMessage(message);
		}

		public void OnResize()
		{
			ContainerResized();
		}

		/// <summary>
		/// Registers this view as the outer label width decider by sending itself as a view
		/// property's new value.
		/// </summary>
		private void SendWidthDecider()
		{
			ViewPropertyChangedMessage pcm = new ViewPropertyChangedMessage();

			pcm.PropertyName = "OuterLabelWidthDecider";
			pcm.OldValue = null;
			pcm.NewValue = this;
			InteractionMessages.SendMessage(pcm);
		}

		/// <summary>
		/// Registers this view as the funnel label size decider in the same way.
		/// </summary>
		private void SendSizeDecider()
		{
			ViewPropertyChangedMessage pcm = new ViewPropertyChangedMessage();

			pcm.PropertyName = "FunnelLabelSizeDecider";
			pcm.OldValue = null;
			pcm.NewValue = this;
			InteractionMessages.SendMessage(pcm);
		}

		/// <summary>
		/// Returns the widest label measured with the outer font on LabelContext; labels measuring
		/// 40, 65 and 52 give 65. Null entries are skipped, and a null column or value list gives
		/// 0.
		/// </summary>
		public double DecideWidth(ObjectColumn labelinfos)
		{
			IList<object> _LabelsIC = labelinfos == null ? null : labelinfos.Values;

			if (_LabelsIC == null)
			{
				return 0;
			}

			double res = 0;
			this.LabelContext.SetFontInfo(this.GetFont(false));
			
			foreach (object labelInfo in _LabelsIC)
			{
				if (labelInfo != null)
				{
					res = Math.Max(LabelContext.MeasureTextWidth(labelInfo.ToString()), res);
				}
			}

			return res;
		}

		/// <summary>
		/// Width is the inner label text measured with the inner font, or 0 when the slice has no
		/// inner label. Height is the cached font height chosen by the inner flag.
		/// </summary>
		Size IFunnelLabelSizeDecider.DecideLabelSize(SliceInfo sliceInfo, bool inner)
		{
			double width = 0;

			if (sliceInfo.Slice.HasInnerLabel)
			{
				this.LabelContext.SetFontInfo(this.GetFont(true));
				width = LabelContext.MeasureTextWidth(sliceInfo.Slice.InnerLabel.ToString());
			}
			
			return new Size(width, this.GetFontHeight(inner));
		}

		/// <summary>
		/// Replaces each column value in place with the formatter's result, given the value, its
		/// index and the chart's external object. Returns false and changes nothing when the column
		/// is null or the formatter is not a Func&lt;object, int, object, string&gt;.
		/// </summary>
		internal bool FormatLabels(ObjectColumn col, object f_)
		{
			Func<object, int, object, string> func = f_ as Func<object, int, object, string>;
			if (col != null && func != null)
			{
				for (int i = 0; i < col.Values.Count; i++)
				{
					col.Values[i] = func(col.Values[i], i, this.XamFunnelChart.ExternalObject);
				}
				return true;
			}
			return false;
		}

		internal void ExportViewShapes()
		{

		}

		public void PreRender()
		{
		}

		/// <summary>
		/// Saves and scales only when the ratio is not 1. RestoreContextAfterRendering tests the
		/// same condition so that Save and Restore stay paired.
		/// </summary>
		private void PrepareContextForRendering(RenderingContext context)
		{
			double actualPixelScalingRatio = this.XamFunnelChart.ActualPixelScalingRatio;
			if (actualPixelScalingRatio != 1d)
			{
				context.Save();
				context.Scale(actualPixelScalingRatio, actualPixelScalingRatio);
			}
		}

		private void RestoreContextAfterRendering(RenderingContext context)
		{
			if (this.XamFunnelChart.ActualPixelScalingRatio != 1d)
			{
				context.Restore();
			}
		}

		/// <summary>
		/// Hands the action to the container to run later against MainContext, so a container must
		/// already be set.
		/// </summary>
		internal void QueueDisplay(Action act)
		{
			this._container.MakePending(act, this.MainContext);
		}

		internal void OnDetachedFromUI()
		{
		}

		internal void OnAttachedToUI(XamFunnelChart xamFunnelChart)
		{
		}
		#endregion
	}
}

/*
 * Draws a data legend's badges and text onto a rendering context that comes from a component
 * container. Five pools hand out and recycle text blocks and badge controls. Each pool's Create
 * callback appends the new element to a matching list, and Activate and Disactivate switch its
 * visibility. Render walks those lists in a fixed order: badges through their data templates, then
 * title, label, value and units text. Each text block carries its FontInfo in DataContext, set by
 * EnsureFont and cast back at draw time. When the container is resized, the model's viewport is
 * updated and a refresh is queued; text measurement uses a per-font height cache.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// View half of XamDataLegend: it owns the pooled visual elements, their positions and fonts,
	/// and draws them when FinishRender is called.
	/// </summary>
	[TSImportModule("igniteui-core/type", "TypeRegistrar")]
	internal class DataLegendView
	{
		#region Member Variables

		/// <summary>
		/// Font heights are cached per FontInfo together with the VersionNumber they were measured
		/// at, so a later change to that font's VersionNumber forces a fresh measurement instead
		/// of returning a stale height.
		/// </summary>
		private Dictionary<FontInfo, Tuple<double, FontInfo>> _heightCache = new Dictionary<FontInfo, Tuple<double, FontInfo>>();
		/// <summary>
		/// Written together with _heightCache inside FetchHeight, so a font that has a height entry
		/// also has a version entry.
		/// </summary>
		private Dictionary<FontInfo, object> _heightVersions = new Dictionary<FontInfo, object>();
		/// <summary>
		/// Starts at 1 and is replaced in OnContainerProvided or OnPixelScalingRatioChanged. Render
		/// multiplies the viewport by it and scales the context by it.
		/// </summary>
		private double _currentPixelRatio = 1;
		/// <summary>
		/// Starts at -1 so that any rounded render size differs from it and is stored on the first
		/// Render.
		/// </summary>
		private	int _canvasWidth = -1;
		private	int _canvasHeight = -1;
		/// <summary>
		/// Render walks these lists, not the pools. An element that a pool has deactivated stays in
		/// its list with Collapsed visibility.
		/// </summary>
		internal List<TextBlock> LabelTextBlocksList { get; set; }
		internal List<TextBlock> TitleTextBlocksList { get; set; }
		internal List<TextBlock> ValueTextBlocksList { get; set; }
		internal List<TextBlock> UnitsTextBlocksList { get; set; }
		internal List<ContentControl> LegendBadgesList { get; set; }
		/// <summary>
		/// Pools reuse elements across refreshes instead of building new ones each pass, using the
		/// callbacks wired up in the constructor.
		/// </summary>
		internal Pool<TextBlock> LabelTextBlocks { get; set; }
		internal Pool<TextBlock> TitleTextBlocks { get; set; }
		internal Pool<TextBlock> ValueTextBlocks { get; set; }
		internal Pool<TextBlock> UnitsTextBlocks { get; set; }
		internal Pool<ContentControl> LegendBadges { get; set; }
		/// <summary>
		/// Set only when RenderWithContext receives a context while the view has none of its own
		/// yet.
		/// </summary>
		private bool isIndirectContext = false;

		/// <summary>
		/// True between StartRenderRow and EndRenderRow. While it is set, SetPosition also records
		/// each placed element in _currentRow.
		/// </summary>
		private bool _renderingRow;
		private List<FrameworkElement> _currentRow = new List<FrameworkElement>();
		private double _maxAscent;

		#endregion // Member Variables

		#region Constructor

		/// <summary>
		/// Wires each pool to its own create, activate, deactivate and destroy callbacks so that
		/// pooled elements stay mirrored in the public lists.
		/// </summary>
		public DataLegendView(XamDataLegend model)
		{
			this.Model = model;

			this.TitleTextBlocks = new Pool<TextBlock>()

				{
					Create = TitleTextCreate,
					Activate = TitleTextActivate,
					Disactivate = TitleTextDisactivate,
					Destroy = TitleTextDestroy
				};

			this.ValueTextBlocks = new Pool<TextBlock>()

				{
					Create = ValueTextCreate,
					Activate = ValueTextActivate,
					Disactivate = ValueTextDisactivate,
					Destroy = ValueTextDestroy
				};

			this.UnitsTextBlocks = new Pool<TextBlock>()

				{
					Create = UnitsTextCreate,
					Activate = UnitsTextActivate,
					Disactivate = UnitsTextDisactivate,
					Destroy = UnitsTextDestroy
				};

			this.LegendBadges = new Pool<ContentControl>()

				{
					Create = LegendBadgeCreate,
					Activate = LegendBadgeActivate,
					Disactivate = LegendBadgeDisactivate,
					Destroy = LegendBadgeDestroy
				};

			this.LabelTextBlocks = new Pool<TextBlock>()

				{
					Create = LabelTextCreate,
					Activate = LabelTextActivate,
					Disactivate = LabelTextDisactivate,
					Destroy = LabelTextDestroy
				};

			// These lists must exist before any pool calls Create, because every Create callback
			// adds the new element to one of them.
			this.LabelTextBlocksList = new List<TextBlock>();
			this.TitleTextBlocksList = new List<TextBlock>();
			this.ValueTextBlocksList = new List<TextBlock>();
			this.UnitsTextBlocksList = new List<TextBlock>();
			this.LegendBadgesList = new List<ContentControl>();
		}

		#endregion //Constructor

		/// <summary>
		/// Runs the model's refresh at once, whereas QueueRefresh defers it through the container.
		/// </summary>
		public void Flush()
		{
			Model.DoRefresh();
		}

		#region Processor Creation and Callbacks

		/// <summary>
		/// Adding to the list is what makes Render draw this block; the pool itself is never walked
		/// while drawing.
		/// </summary>
		[Unowned]
		internal TextBlock TitleTextCreate()
		{
			var tb = new TextBlock();
			this.TitleTextBlocksList.Add(tb);

			return tb;
		}

		[Unowned]
		internal void TitleTextActivate(TextBlock t)
		{
			t.Visibility = Infragistics.Portable.Components.UI.Visibility.Visible;
		}

		[Unowned]
		internal void TitleTextDisactivate(TextBlock t)
		{
			t.Visibility = Infragistics.Portable.Components.UI.Visibility.Collapsed;
		}

		/// <summary>
		/// Removing the block from the list is what stops Render from drawing it after the pool
		/// discards it.
		/// </summary>
		[Unowned]
		internal void TitleTextDestroy(TextBlock t)
		{
			this.TitleTextBlocksList.Remove(t);
		}


		[Unowned]
		internal TextBlock ValueTextCreate()
		{
			var tb = new TextBlock();
			this.ValueTextBlocksList.Add(tb);

			return tb;
		}

		[Unowned]
		internal void ValueTextActivate(TextBlock t)
		{
			t.Visibility = Infragistics.Portable.Components.UI.Visibility.Visible;
		}

		[Unowned]
		internal void ValueTextDisactivate(TextBlock t)
		{
			t.Visibility = Infragistics.Portable.Components.UI.Visibility.Collapsed;
		}

		[Unowned]
		internal void ValueTextDestroy(TextBlock t)
		{
			this.ValueTextBlocksList.Remove(t);
		}

		[Unowned]
		internal TextBlock UnitsTextCreate()
		{
			var tb = new TextBlock();
			this.UnitsTextBlocksList.Add(tb);

			return tb;
		}

		[Unowned]
		internal void UnitsTextActivate(TextBlock t)
		{
			t.Visibility = Infragistics.Portable.Components.UI.Visibility.Visible;
		}

		[Unowned]
		internal void UnitsTextDisactivate(TextBlock t)
		{
			t.Visibility = Infragistics.Portable.Components.UI.Visibility.Collapsed;
		}

		[Unowned]
		internal void UnitsTextDestroy(TextBlock t)
		{
			this.UnitsTextBlocksList.Remove(t);
		}


		[Unowned]
		internal TextBlock LabelTextCreate()
		{
			var tb = new TextBlock();
			this.LabelTextBlocksList.Add(tb);

			return tb;
		}

		[Unowned]
		internal void LabelTextActivate(TextBlock t)
		{
			t.Visibility = Infragistics.Portable.Components.UI.Visibility.Visible;
		}

		[Unowned]
		internal void LabelTextDisactivate(TextBlock t)
		{
			t.Visibility = Infragistics.Portable.Components.UI.Visibility.Collapsed;
		}

		[Unowned]
		internal void LabelTextDestroy(TextBlock t)
		{
			this.LabelTextBlocksList.Remove(t);
		}


		#region LegendBadgeCallbacks

		/// <summary>
		/// Badges are kept in LegendBadgesList so Render can run each badge's ContentTemplate.
		/// </summary>
		[Unowned]
		internal ContentControl LegendBadgeCreate()
		{
			var legendBadge = new ContentControl();
			this.LegendBadgesList.Add(legendBadge);

			return legendBadge;
		}

		[Unowned]
		internal void LegendBadgeActivate(ContentControl t)
		{
			t.Visibility = Infragistics.Portable.Components.UI.Visibility.Visible;
		}

		[Unowned]
		internal void LegendBadgeDisactivate(ContentControl t)
		{
			t.Visibility = Infragistics.Portable.Components.UI.Visibility.Collapsed;
		}

		[Unowned]
		internal void LegendBadgeDestroy(ContentControl t)
		{

		}


		#endregion //LegendBadgeCallbacks

		#endregion //Processor Creation and Callbacks


		/// <summary>
		/// Held weakly so the view does not keep the legend alive.
		/// </summary>
		[Weak]
		public XamDataLegend Model { get; private set; }

		#region Sizing

		public void InitializeScalingRatio()
		{
			var pixelscalingRatio = this.Model.PixelScalingRatio;
			var actualPixelScalingRatio = this.Model.ActualPixelScalingRatio;

			if (double.IsNaN(pixelscalingRatio) == false)
			{
				return;
			}

		}

		/// <summary>
		/// Rounds the container size to whole units and uses it as the new viewport origin-zero
		/// rect; for example 300.4 x 199.6 gives (0, 0, 300, 200). The same rect is copied to the
		/// event proxy, if one exists, before a refresh is queued.
		/// </summary>
		internal void OnContainerResized()
		{
			this.InitializeScalingRatio();

			double curWidth = System.Math.Round((double)this.Container.Width);
			double curHeight = System.Math.Round((double)this.Container.Height);
			this.Model.Viewport = new Rect(0, 0, curWidth, curHeight);
			if (this.EventProxy != null)
			{
				this.EventProxy.Viewport = this.Model.Viewport;
			}
			this.Model.QueueRefresh();
		}

		protected internal ComponentContainer Container { get; set; }
		internal RenderingContext Context { get; set; }

		#endregion // Sizing

		#region Interaction


		Infragistics.Portable.Controls.EventProxy EventProxy { get; set; }
		/// <summary>
		/// Clears the interaction callback before destroying the proxy, so the proxy holds no
		/// reference back into this view.
		/// </summary>
		private void CleanUpEventProxy()
		{
			if (this.EventProxy != null)
			{
				this.EventProxy.ShouldInteract = null;
				this.EventProxy.Destroy();
			}
		}
		#endregion // Interaction

		#region Rendering

		/// <summary>
		/// A null container detaches the view: container, context and event proxy are all dropped.
		/// When skipContext is true, Context is left as it was; if it is null, RenderWithContext
		/// later adopts the first context passed to it.
		/// </summary>
		internal void OnContainerProvided(object container, bool skipContext)
		{
			if (container == null)
			{
				this.Container = null;
				this.Context = null;
				this.CleanUpEventProxy();
				return;
			}

			// A NaN PixelScalingRatio falls back to ActualPixelScalingRatio; for example, NaN with
			// an actual ratio of 2 gives 2, while an explicit 1.5 gives 1.5.
			this._currentPixelRatio = double.IsNaN(this.Model.PixelScalingRatio)
				? this.Model.ActualPixelScalingRatio
				: this.Model.PixelScalingRatio;
			// Any proxy from an earlier container is torn down before the new container is stored.
			this.CleanUpEventProxy();
			var ctn = (Infragistics.Portable.ComponentContainer)container;
			ctn.PixelScalingRatio = this.Model.ActualPixelScalingRatio;
			this.Container = ctn;

			if (skipContext == false)
			{
				this.Context = Container.GetRenderingContext(false);
			}

			// Resizes flow through HandleSizeChanged into OnContainerResized, which rebuilds the
			// viewport and queues a refresh.
			ctn.SizeChanged += this.HandleSizeChanged;
			ctn.Invalidated += this.HandleInvalidated;

			this.Model.QueueRefresh();
		}



		[Unowned]
		void HandleSizeChanged(double width, double height)
		{
			this.OnContainerResized();
		}

		[Unowned]
		void HandleInvalidated(IRenderer renderContext)
		{

		}

		/// <summary>
		/// Converts the viewport to device pixels; for example, 300 x 200 at ratio 2 gives 600 x
		/// 400, which is stored as the canvas size. It then draws through the view's own Context at
		/// that ratio.
		/// </summary>
		private void Render()
		{
			var viewportWidth = this.Model.Viewport.Width;
			var viewportHeight = this.Model.Viewport.Height;
			var renderWidth = System.Math.Round(viewportWidth * this._currentPixelRatio);
			var renderHeight = System.Math.Round(viewportHeight * this._currentPixelRatio);

			if (this._canvasWidth != renderWidth || this._canvasHeight != renderHeight)
			{
				this._canvasWidth = (int)System.Math.Round(renderWidth);
				this._canvasHeight = (int)System.Math.Round(renderHeight);
			}

			this.RenderWithContext(this.Context, this._currentPixelRatio);
		}

		/// <summary>
		/// Scaling is wrapped in a Save/Restore pair only when the context should render and the
		/// ratio is not 1. The same two checks are repeated at the end so that every Save has
		/// exactly one Restore.
		/// </summary>
		internal void RenderWithContext(RenderingContext context, double pixelScaling)
		{
			if (this.Context == null)
			{
				this.isIndirectContext = true;
				this.Context = context;
			}

			if (context.ShouldRender)
			{
				if (pixelScaling != 1)
				{
					context.Save();
					context.Scale(pixelScaling, pixelScaling);
				}
			}

			// Clears the viewport only when drawing into the view's own context and that context
			// does not ask to skip the first clear. A context supplied from outside keeps whatever
			// is already drawn on it.
			if (context == this.Context && this.Context.SkipInitialClear == false)
			{
				context.ClearRectangle(this.Model.Viewport.Left, this.Model.Viewport.Top, this.Model.Viewport.Width, this.Model.Viewport.Height);
			}

			// create a data template pass info
			var passInfo = new Infragistics.Portable.Components.Data.DataTemplatePassInfo();
			passInfo.PassID = "LegendItem";

            // Badges that are null or have no ContentTemplate are skipped. Each remaining badge is
            // measured and then rendered at its canvas position, using its width, height and
            // content.
            for (int i = 0; i < this.LegendBadgesList.Count; i++)
			{
				var legendBadge = this.LegendBadgesList[i];

				if (legendBadge == null)
				{
					continue;
				}

				var dataTemplate = legendBadge.ContentTemplate;

				if (dataTemplate == null)
				{
					continue;
				}


				// create a measure info
				var measureInfo = new Infragistics.Portable.Components.Data.DataTemplateMeasureInfo();
				measureInfo.PassInfo = passInfo;
				measureInfo.Context = this.Context;
				measureInfo.Width = legendBadge.Width;
				measureInfo.Height = legendBadge.Height;
				measureInfo.Data = legendBadge.Content;
				measureInfo.RenderContext = context;

				// call the measure method of the current pass
				dataTemplate.Measure(measureInfo);

				// create a render info
				var renderInfo = new Infragistics.Portable.Components.Data.DataTemplateRenderInfo();
				renderInfo.AvailableWidth = legendBadge.Width;
				renderInfo.AvailableHeight = legendBadge.Height;
				renderInfo.PassInfo = passInfo;
				renderInfo.Context = context;
				renderInfo.RenderContext = context;
				renderInfo.Data = legendBadge.Content;
				renderInfo.XPosition = legendBadge.CanvasLeft;
				renderInfo.YPosition = legendBadge.CanvasTop;

				// Translating inside Save/Restore keeps each badge's offset from adding up with
				// the offsets of the badges drawn before it.
				context.Save();
				context.Translate(legendBadge.CanvasLeft, legendBadge.CanvasTop);
				// call the render method of the current pass
				dataTemplate.Render(renderInfo);

				context.Restore();

			}

            // Text is drawn after the badges in the order title, label, value, units, so later
            // text paints over earlier text where they overlap. A null DataContext passes the cast
            // as a null FontInfo; any other non-FontInfo value makes the cast throw.
            for (int i = 0; i < this.TitleTextBlocksList.Count; i++)
			{
				var tb = this.TitleTextBlocksList[i];
				context.SetFontInfo((FontInfo)tb.DataContext);
				context.RenderTextBlock(tb);
			}

            for (int i = 0; i < this.LabelTextBlocksList.Count; i++)
			{
				var tb = this.LabelTextBlocksList[i];
				context.SetFontInfo((FontInfo)tb.DataContext);
				context.RenderTextBlock(tb);
			}

            for (int i = 0; i < this.ValueTextBlocksList.Count; i++)
			{
				var tb = this.ValueTextBlocksList[i];
				context.SetFontInfo((FontInfo)tb.DataContext);
				context.RenderTextBlock(tb);
			}

            for (int i = 0; i < this.UnitsTextBlocksList.Count; i++)
			{
				var tb = this.UnitsTextBlocksList[i];
				context.SetFontInfo((FontInfo)tb.DataContext);
				context.RenderTextBlock(tb);
			}

			// Restores the scaled state saved at the top, under the same two conditions.
			if (context.ShouldRender)
			{
				if (pixelScaling != 1)
				{
					context.Restore();
				}
			}
		}


		#endregion //Rendering



		/// <summary>
		/// Returns false without scheduling anything when no container is attached, so the caller
		/// can tell whether DoRefresh will run.
		/// </summary>
		internal bool QueueRefresh()
		{
			if (this.Container != null)
			{
				this.Container.MakePending(this.Model.DoRefresh, this.Context);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Needs Context to be set, either from the container or adopted in RenderWithContext.
		/// Measures a throwaway TextBlock using the cached font height.
		/// </summary>
		internal Size MeasureText(string titleText, FontInfo TitleTextFont)
		{
            this.Context.SetFontInfo(TitleTextFont);
            TextBlock tb = new TextBlock();
            tb.Text = titleText;
			var size = this.Context.MeasureTextBlockSize(tb, FetchHeight(TitleTextFont), true);
			
            return new Size(size.Width, size.Height);
		}

		/// <summary>
		/// Returns the cached height only when the stored VersionNumber still equals the font's current
		/// given one; otherwise it measures again through FontUtil and overwrites the entry, so
		/// each font keeps at most one entry.
		/// </summary>
		private double FetchHeight(FontInfo TitleTextFont)
		{
			Tuple<double, FontInfo> tuple;
			if (_heightCache.ContainsKey(TitleTextFont))
			{
				var currentTuple = _heightCache[TitleTextFont];
				// The cached height is reused only when a version was stored and it equals the
				// font's current VersionNumber. A first sighting or a version change falls through
				// to a new measurement.
				if (_heightVersions.ContainsKey(TitleTextFont) && object.Equals(_heightVersions[TitleTextFont], TitleTextFont.VersionNumber))
				{
					return currentTuple.Item1;
				}
			}



			var value = FontUtil.GetCurrentFontHeight(TitleTextFont);
			tuple = new Tuple<double, FontInfo>(value, TitleTextFont);
			_heightCache[TitleTextFont] = tuple;
			_heightVersions[TitleTextFont] = TitleTextFont.VersionNumber;
			return value;
		}

		/// <summary>
		/// During a row, elements are also collected in _currentRow in the order they are placed.
		/// </summary>
		internal void SetPosition(FrameworkElement element, double left, double top)
		{
			if (_renderingRow)
			{
				this._currentRow.Add(element);
			}
			element.CanvasLeft = left;
			element.CanvasTop = top;
		}

		/// <summary>
		/// Draws the current state of every list once the content layout has finished.
		/// </summary>
		internal void FinishRender(DataLegendContent context)
		{
			this.Render();
		}

		/// <summary>
		/// Render reads this DataContext back as the block's font, so every text block should pass
		/// through here before it is drawn.
		/// </summary>
		internal void EnsureFont(TextBlock tb, FontInfo fontInfo)
		{
			tb.DataContext = fontInfo;
		}

		/// <summary>
		/// All six default brush getters return the same shared DataLegendFontBrush.
		/// </summary>
		internal Brush GetDefaultValueTextBrush()
		{
			return Infragistics.Portable.Controls.FontDefaults.DataLegendFontBrush;
		}

		internal Brush GetDefaultTitleTextBrush()
		{
			return Infragistics.Portable.Controls.FontDefaults.DataLegendFontBrush;
		}

		internal Brush GetDefaultUnitsTextBrush()
		{
			return Infragistics.Portable.Controls.FontDefaults.DataLegendFontBrush;
		}

		internal Brush GetDefaultLabelTextBrush()
		{
			return Infragistics.Portable.Controls.FontDefaults.DataLegendFontBrush;
		}

		internal Brush GetDefaultSummaryTextBrush()
		{
			return Infragistics.Portable.Controls.FontDefaults.DataLegendFontBrush;
		}

		internal Brush GetDefaultHeaderTextBrush()
		{
			return Infragistics.Portable.Controls.FontDefaults.DataLegendFontBrush;
		}


		/// <summary>
		/// Each default font is created on first request and then reused, so a change made to a
		/// returned FontInfo shows up for every later caller.
		/// </summary>
		FontInfo _defaultTitleTextFont;
		FontInfo _defaultValueTextFont;
		FontInfo _defaultUnitsTextFont;
		FontInfo _defaultLabelTextFont;
		FontInfo _defaultSummaryTextFont;
		FontInfo _defaultHeaderTextFont;

		internal FontInfo GetDefaultTitleTextFont()
		{
			if (_defaultTitleTextFont == null)
			{
				_defaultTitleTextFont = new FontInfo()
				{
					FontFamily = Infragistics.Portable.Controls.FontDefaults.DataLegendFontFamily,
					FontSize = Infragistics.Portable.Controls.FontDefaults.DataLegendFontSize,
					FontStyle = Infragistics.Portable.Controls.FontDefaults.DataLegendFontStyle,
					FontWeight = Infragistics.Portable.Controls.FontDefaults.DataLegendFontWeight,
					FontStretch = Infragistics.Portable.Controls.FontDefaults.DataLegendFontStretch,
					FontVariant = Infragistics.Portable.Controls.FontDefaults.DataLegendFontVariant,
				};
			}
			return _defaultTitleTextFont;
		}

		internal FontInfo GetDefaultValueTextFont()
		{
			if (_defaultValueTextFont == null)
			{
				_defaultValueTextFont = new FontInfo()
				{
					FontFamily = Infragistics.Portable.Controls.FontDefaults.DataLegendFontFamily,
					FontSize = Infragistics.Portable.Controls.FontDefaults.DataLegendFontSize,
					FontStyle = Infragistics.Portable.Controls.FontDefaults.DataLegendFontStyle,
					FontWeight = Infragistics.Portable.Controls.FontDefaults.DataLegendFontWeight,
					FontStretch = Infragistics.Portable.Controls.FontDefaults.DataLegendFontStretch,
					FontVariant = Infragistics.Portable.Controls.FontDefaults.DataLegendFontVariant,
				};
			}
			return _defaultValueTextFont;
		}

		internal FontInfo GetDefaultUnitsTextFont()
		{
			if (_defaultUnitsTextFont == null)
			{
				_defaultUnitsTextFont = new FontInfo()
				{
					FontFamily = Infragistics.Portable.Controls.FontDefaults.DataLegendFontFamily,
					FontSize = Infragistics.Portable.Controls.FontDefaults.DataLegendFontSize,
					FontStyle = Infragistics.Portable.Controls.FontDefaults.DataLegendFontStyle,
					FontWeight = Infragistics.Portable.Controls.FontDefaults.DataLegendFontWeight,
					FontStretch = Infragistics.Portable.Controls.FontDefaults.DataLegendFontStretch,
					FontVariant = Infragistics.Portable.Controls.FontDefaults.DataLegendFontVariant,
				};
			}
			return _defaultUnitsTextFont;
		}

		internal FontInfo GetDefaultLabelTextFont()
		{
			if (_defaultLabelTextFont == null)
			{
				_defaultLabelTextFont = new FontInfo()
				{
					FontFamily = Infragistics.Portable.Controls.FontDefaults.DataLegendFontFamily,
					FontSize = Infragistics.Portable.Controls.FontDefaults.DataLegendFontSize,
					FontStyle = Infragistics.Portable.Controls.FontDefaults.DataLegendFontStyle,
					FontWeight = Infragistics.Portable.Controls.FontDefaults.DataLegendFontWeight,
					FontStretch = Infragistics.Portable.Controls.FontDefaults.DataLegendFontStretch,
					FontVariant = Infragistics.Portable.Controls.FontDefaults.DataLegendFontVariant,
				};
			}
			return _defaultLabelTextFont;
		}

		internal FontInfo GetDefaultSummaryTextFont()
		{
			if (_defaultSummaryTextFont == null)
			{
				_defaultSummaryTextFont = new FontInfo()
				{
					FontFamily = Infragistics.Portable.Controls.FontDefaults.DataLegendFontFamily,
					FontSize = Infragistics.Portable.Controls.FontDefaults.DataLegendFontSize,
					FontStyle = Infragistics.Portable.Controls.FontDefaults.DataLegendFontStyle,
					FontWeight = Infragistics.Portable.Controls.FontDefaults.DataLegendFontWeight,
					FontStretch = Infragistics.Portable.Controls.FontDefaults.DataLegendFontStretch,
					FontVariant = Infragistics.Portable.Controls.FontDefaults.DataLegendFontVariant,
				};
			}
			return _defaultSummaryTextFont;
		}

		internal FontInfo GetDefaultHeaderTextFont()
		{
			if (_defaultHeaderTextFont == null)
			{
				// The header default differs from the other defaults only in using
				// DataLegendHeaderFontWeight.
				_defaultHeaderTextFont = new FontInfo()
				{
					FontFamily = Infragistics.Portable.Controls.FontDefaults.DataLegendFontFamily,
					FontSize = Infragistics.Portable.Controls.FontDefaults.DataLegendFontSize,
					FontStyle = Infragistics.Portable.Controls.FontDefaults.DataLegendFontStyle,
					FontWeight = Infragistics.Portable.Controls.FontDefaults.DataLegendHeaderFontWeight,
					FontStretch = Infragistics.Portable.Controls.FontDefaults.DataLegendFontStretch,
					FontVariant = Infragistics.Portable.Controls.FontDefaults.DataLegendFontVariant,

				};
			}
			return _defaultHeaderTextFont;
		}

		/// <summary>
		/// Held weakly; DesiredSizeChanged forwards the new width and height to it.
		/// </summary>
		[Weak]
		public Action<double, double> OnDesiredSizeChanged { get; set; }

		/// <summary>
		/// Does nothing when no handler is set.
		/// </summary>
		internal void DesiredSizeChanged(double width, double height)
		{
			if (this.OnDesiredSizeChanged != null)
			{
				this.OnDesiredSizeChanged(width, height);
			}
		}


		/// <summary>
		/// Affects only the next Render; the container's own PixelScalingRatio is left unchanged
		/// here.
		/// </summary>
		internal void OnPixelScalingRatioChanged(double v)
		{
			this._currentPixelRatio = v;
		}



		internal void OnAttachedToUI()
		{

		}

		internal void OnDetachedFromUI()
		{

		}

		/// <summary>
		/// Runs the measurement only for its effect on the text block; the returned size is
		/// discarded.
		/// </summary>
		public void EnsureMetrics(Portable.Components.UI.Controls.TextBlock txtBlock, FontInfo font)
		{
			this.Context.MeasureTextBlockSize(txtBlock, this.FetchHeight(font), true);
		}

		/// <summary>
		/// Resets the row collection so that SetPosition starts recording from an empty list until
		/// EndRenderRow.
		/// </summary>
		public void StartRenderRow()
		{
			this._currentRow.Clear();
			this._renderingRow = true;
			this._maxAscent = 0;
		}

		/// <summary>
		/// Stops recording but keeps _currentRow, so the last row's elements remain until the next
		/// StartRenderRow.
		/// </summary>
		public void EndRenderRow()
		{
			this._renderingRow = false;
			this._maxAscent = 0;
		}
	}
}

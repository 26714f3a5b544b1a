/*
 * Declares the shared state of an abstract chart control that derives from Control and connects to
 * legends, data legends and toolbars through the interfaces it implements. Most members are string
 * constants whose text equals a property's name, often placed beside that property's private
 * backing field, so a property can be referred to through one constant. The private fields hold
 * the crosshair point, gesture and hover flags, the actual window rectangle and position, title
 * styling and helper objects. Concrete viewers supply the external object, the view, the zoom
 * capability checks and the font and axis brushes through the abstract members. View stays null
 * until something assigns it, and CreateView is the hook a subclass uses to build one.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Infragistics.Collections;
using Infragistics.Controls.Charts.Util;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Toolbar;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls
{
	/// <summary>
	/// A control that displays data using series such as column, scatter, and pie series.
	/// </summary>
	[Widget("Chart")]
	[WidgetModule("PieChart")]
	[WidgetIgnoreDepends("CategoryAxisBase")]
	[WidgetIgnoreDepends("AnnotationLayer")]
	[XamiOSWidget("BaseSeriesViewerView")]
	[UwpWidget("SeriesViewer")]
	[XamAndroidWidget("BaseSeriesViewerView")]
	[XamWrapperWidget("SeriesViewer")]
	[WidgetElement]
	[XamWrapper]
	[WidgetDependencyProperty]
	[WFWidget]
	[JsonAPIMainWidget]
	[HybridJavaWidget]
	[JAVAMainWidget("SeriesViewer")]
	[DartMainWidget("SeriesViewer")]
	[WfWidgetDescription(true)]
	[TSImportModule("igniteui-core/date", "defaultDVDateParse")]
	internal abstract partial class SeriesViewer
		: Control, IWidgetInternalObject, INotifyPropertyChanged, ILegendOwner, IInternalLegendOwner, IDataLegendTarget, IToolbarTarget
	{
		#region Members

		/// <summary>
		/// Each constant ending in PropertyName holds its property's name as plain text, so if a
		/// property is renamed its constant must be changed to match or string-based references
		/// drift apart.
		/// </summary>
		internal const string BrushesPropertyName = "Brushes";

		internal const string OutlinesPropertyName = "Outlines";

		internal const string MarkerBrushesPropertyName = "MarkerBrushes";

		internal const string MarkerOutlinesPropertyName = "MarkerOutlines";

		internal const string MarkerAutomaticBehaviorPropertyName = "MarkerAutomaticBehavior";

		internal const string CrosshairPointPropertyName = "CrosshairPoint";
		/// <summary>
		/// Starts at (NaN, NaN) instead of (0, 0), so an unset crosshair differs from a real point
		/// at the origin; NaN compares unequal to everything, itself included, so test it with
		/// double.IsNaN rather than ==.
		/// </summary>
		private Point _crosshairPoint = new Point(double.NaN, double.NaN);

		internal const string LegendPropertyName = "Legend";

		internal const string AnimateSeriesWhenAxisRangeChangesPropertyName = "AnimateSeriesWhenAxisRangeChanges";

		internal const string IsWindowSyncedToVisibleRangePropertyName = "IsWindowSyncedToVisibleRange";

		internal const string ShouldSimulateHoverMoveCrosshairPointPropertyName = "ShouldSimulateHoverMoveCrosshairPoint";

		internal const string HighlightingModePropertyName = "HighlightingMode";

		/// <summary>
		/// Protected rather than private, so derived viewers can read the cached horizontal
		/// scrollbar mode directly instead of going through a property.
		/// </summary>
		protected SeriesViewerScrollbarMode CachedHorizontalViewScrollbarMode;
		internal const string HorizontalViewScrollbarModePropertyName = "HorizontalViewScrollbarMode";


		/// <summary>
		/// Vertical counterpart of CachedHorizontalViewScrollbarMode, and derived viewers can reach
		/// it directly in the same way.
		/// </summary>
		protected SeriesViewerScrollbarMode CachedVerticalViewScrollbarMode;
		internal const string VerticalViewScrollbarModePropertyName = "VerticalViewScrollbarMode";

		internal const string HorizontalViewScrollbarPositionPropertyName = "HorizontalViewScrollbarPosition";

		internal const string VerticalViewScrollbarPositionPropertyName = "VerticalViewScrollbarPosition";

		internal const string HorizontalViewScrollbarFillPropertyName = "HorizontalViewScrollbarFill";

		internal const string HorizontalViewScrollbarOutlinePropertyName = "HorizontalViewScrollbarOutline";

		internal const string HorizontalViewScrollbarStrokeThicknessPropertyName = "HorizontalViewScrollbarStrokeThickness";

		internal const string HorizontalViewScrollbarMaxOpacityPropertyName = "HorizontalViewScrollbarMaxOpacity";

		internal const string HorizontalViewScrollbarCornerRadiusPropertyName = "HorizontalViewScrollbarCornerRadius";

		internal const string HorizontalViewScrollbarHeightPropertyName = "HorizontalViewScrollbarHeight";

		internal const string HorizontalViewScrollbarInsetPropertyName = "HorizontalViewScrollbarInset";

		internal const string HorizontalViewScrollbarTrackStartInsetPropertyName = "HorizontalViewScrollbarTrackStartInset";

		internal const string HorizontalViewScrollbarTrackEndInsetPropertyName = "HorizontalViewScrollbarTrackEndInset";

		internal const string HorizontalViewScrollbarShouldAddAutoTrackInsetsPropertyName = "HorizontalViewScrollbarShouldAddAutoTrackInsets";

		internal const string VerticalViewScrollbarFillPropertyName = "VerticalViewScrollbarFill";

		internal const string VerticalViewScrollbarOutlinePropertyName = "VerticalViewScrollbarOutline";

		internal const string VerticalViewScrollbarStrokeThicknessPropertyName = "VerticalViewScrollbarStrokeThickness";

		internal const string VerticalViewScrollbarMaxOpacityPropertyName = "VerticalViewScrollbarMaxOpacity";

		internal const string VerticalViewScrollbarCornerRadiusPropertyName = "VerticalViewScrollbarCornerRadius";

		internal const string VerticalViewScrollbarWidthPropertyName = "VerticalViewScrollbarWidth";

		internal const string VerticalViewScrollbarInsetPropertyName = "VerticalViewScrollbarInset";

		internal const string VerticalViewScrollbarTrackStartInsetPropertyName = "VerticalViewScrollbarTrackStartInset";

		internal const string VerticalViewScrollbarTrackEndInsetPropertyName = "VerticalViewScrollbarTrackEndInset";

		internal const string VerticalViewScrollbarShouldAddAutoTrackInsetsPropertyName = "VerticalViewScrollbarShouldAddAutoTrackInsets";

		internal const string HighlightingBehaviorPropertyName = "HighlightingBehavior";

		internal const string LegendHighlightingModePropertyName = "LegendHighlightingMode";

		internal const string LegendItemBadgeShapePropertyName = "LegendItemBadgeShape";

		internal const string LegendItemBadgeModePropertyName = "LegendItemBadgeMode";

		/// <summary>
		/// Manipulation and drag-zoom flags start false, the default for bool, so a new viewer
		/// begins with no gesture in progress.
		/// </summary>
		private bool _manipulationOccurred = false;

		private bool _dragZooming = false;

		private Rect _contentViewport;

		internal protected const string WindowRectPropertyName = "WindowRect";

		internal protected const string UseTiledZoomingPropertyName = "UseTiledZooming";

		internal protected const string PreferHigherResolutionTilesPropertyName = "PreferHigherResolutionTiles";

		/// <summary>
		/// Default paired with the ZoomTileCacheSize property name declared on the next line.
		/// </summary>
		internal protected const int DefaultZoomCacheSize = 30;
		internal protected const string ZoomTileCacheSizePropertyName = "ZoomTileCacheSize";

		internal protected const string HighlightingTransitionDurationPropertyName = "HighlightingTransitionDuration";

		internal protected const string ScrollbarsAnimationDurationPropertyName = "ScrollbarsAnimationDuration";

		private bool _isMouseOverPlot;

		internal const string IsPagePanningAllowedPropertyName = "IsPagePanningAllowed";

		/// <summary>
		/// The requested hit-test mode. ActualContentHitTestMode has its own property name, so the
		/// value asked for and the value in effect are kept separate.
		/// </summary>
		private ChartHitTestMode _contentHitTestMode;

		internal const string ContentHitTestModePropertyName = "ContentHitTestMode";

		internal const string ActualContentHitTestModePropertyName = "ActualContentHitTestMode";

		internal const string IsSurfaceInteractionDisabledPropertyName = "IsSurfaceInteractionDisabled";

		/// <summary>
		/// Private interaction flags and the interaction state. Each bool starts false, so no hide,
		/// pinch, crosshair, zoom-pan or crosshair suppression is active until a gesture sets it.
		/// </summary>
		private bool _interactionHide;
		private InteractionState _state;
		private bool _pinching;
		private bool _crossHairActivated;
		private bool _zoomPanning;
		private bool _suppressCrosshairChange;

		/// <summary>
		/// Private, unlike most property-name constants here, so code outside this class cannot
		/// refer to it.
		/// </summary>
		private const string WindowResponsePropertyName = "WindowResponse";

		internal protected const string WindowRectMinWidthPropertyName = "WindowRectMinWidth";

		internal protected const string WindowRectMinHeightPropertyName = "WindowRectMinHeight";

		/// <summary>
		/// 0.0001 is one ten-thousandth of the width 1 that _actualWindowRect starts with.
		/// </summary>
		internal const double DefaultWindowRectMinWidth = 0.0001;

		internal const string ActualWindowRectMinWidthPropertyName = "ActualWindowRectMinWidth";

		/// <summary>
		/// Same default as the minimum width, applied to height and compared against the initial
		/// height of 1.
		/// </summary>
		internal const double DefaultWindowRectMinHeight = 0.0001;
		internal const string ActualWindowRectMinHeightPropertyName = "ActualWindowRectMinHeight";

		internal protected const string WindowSizeMinWidthPropertyName = "WindowSizeMinWidth";

		internal protected const string WindowSizeMinHeightPropertyName = "WindowSizeMinHeight";

		/// <summary>
		/// Backing field for the ActualSyncLink property named on the next line.
		/// </summary>
		private SyncLink _actualSyncLink;
		internal const string ActualSyncLinkPropertyName = "ActualSyncLink";

		internal const string OverviewPlusDetailPaneVisibilityPropertyName = "OverviewPlusDetailPaneVisibility";

		/// <summary>
		/// Starts false, so the end of a zoom or pan is not deferred unless something sets this.
		/// </summary>
		private bool _zoomPanEndIsDeferred;

		internal const string CrosshairVisibilityPropertyName = "CrosshairVisibility";

		internal const string HorizontalCrosshairBrushPropertyName = "HorizontalCrosshairBrush";

		internal const string VerticalCrosshairBrushPropertyName = "VerticalCrosshairBrush";

		internal const string ZoomCoercionModePropertyName = "ZoomCoercionMode";

		internal const string PlotAreaBorderBrushPropertyName = "PlotAreaBorderBrush";

		internal const string ActualPlotAreaBorderBrushPropertyName = "ActualPlotAreaBorderBrush";

		internal const string PlotAreaBorderThicknessPropertyName = "PlotAreaBorderThickness";

		internal const string PlotAreaBackgroundPropertyName = "PlotAreaBackground";

		/// <summary>
		/// An int instead of a bool, so it can count nested entries rather than only mark on or
		/// off. It starts at 0.
		/// </summary>
		private int _windowEventDepth;
		private bool _useOPD;

		#region Interaction

		/// <summary>
		/// Names of the properties that select the default and right-button interactions and the
		/// drag and pan modifier keys.
		/// </summary>
		internal const string DefaultInteractionPropertyName = "DefaultInteraction";

		internal const string RightButtonDefaultInteractionPropertyName = "RightButtonDefaultInteraction";

		internal const string DragModifierPropertyName = "DragModifier";

		internal const string PanModifierPropertyName = "PanModifier";

		#endregion // Interaction

		internal const string WindowPositionHorizontalPropertyName = "WindowPositionHorizontal";

		internal const string WindowPositionVerticalPropertyName = "WindowPositionVertical";

		private const string ContentPresenterName = "ContentPresenter";

		/// <summary>
		/// A 100 by 100 rectangle at the origin. Because it is static, every viewer instance shares
		/// this one field.
		/// </summary>
		internal static Rect StandardRect = new Rect(0, 0, 100, 100);

		internal const string ZoombarStylePropertyName = "ZoombarStyle";

		internal const string CircleMarkerTemplatePropertyName = "CircleMarkerTemplate";

		internal const string TriangleMarkerTemplatePropertyName = "TriangleMarkerTemplate";

		internal const string PyramidMarkerTemplatePropertyName = "PyramidMarkerTemplate";

		internal const string SquareMarkerTemplatePropertyName = "SquareMarkerTemplate";

		internal const string DiamondMarkerTemplatePropertyName = "DiamondMarkerTemplate";

		internal const string PentagonMarkerTemplatePropertyName = "PentagonMarkerTemplate";

		internal const string HexagonMarkerTemplatePropertyName = "HexagonMarkerTemplate";

		internal const string TetragramMarkerTemplatePropertyName = "TetragramMarkerTemplate";

		internal const string PentagramMarkerTemplatePropertyName = "PentagramMarkerTemplate";

		internal const string HexagramMarkerTemplatePropertyName = "HexagramMarkerTemplate";

		internal const string TitlePropertyName = "Title";

		internal const string TitleHorizontalAlignmentPropertyName = "TitleHorizontalAlignment";

		internal const string SubtitleHorizontalAlignmentPropertyName = "SubtitleHorizontalAlignment";

		/// <summary>
		/// Title and subtitle text styles are strings and their colors are brushes. Each has a
		/// private field with its property name declared beside it.
		/// </summary>
		private string _titleTextStyle;
		internal const string TitleTextStylePropertyName = "TitleTextStyle";

		private string _subtitleTextStyle;
		internal const string SubtitleTextStylePropertyName = "SubtitleTextStyle";

		private Brush _titleTextColor;
		internal const string TitleTextColorPropertyName = "TitleTextColor";

		private Brush _subtitleTextColor;
		internal const string SubtitleTextColorPropertyName = "SubtitleTextColor";

		internal const string TitleTopMarginPropertyName = "TitleTopMargin";

		internal const string TitleLeftMarginPropertyName = "TitleLeftMargin";

		internal const string TitleRightMarginPropertyName = "TitleRightMargin";

		internal const string TitleBottomMarginPropertyName = "TitleBottomMargin";

		internal const string SubtitleTopMarginPropertyName = "SubtitleTopMargin";

		internal const string SubtitleLeftMarginPropertyName = "SubtitleLeftMargin";

		internal const string SubtitleRightMarginPropertyName = "SubtitleRightMargin";

		internal const string SubtitleBottomMarginPropertyName = "SubtitleBottomMargin";

		internal const string SubtitlePropertyName = "Subtitle";

		/// <summary>
		/// Backing field for how the viewer uses its drawing surface.
		/// </summary>
		private ViewerSurfaceUsage _surfaceUsage;

		/// <summary>
		/// Requested mobile mode and the mobile mode actually in effect, stored as two flags so the
		/// requested value is not overwritten by the one in effect.
		/// </summary>
		private bool _mobileMode;
		private bool _actualMobileMode;

		#endregion // Members

		#region SeriesViewer Construction

		#endregion // SeriesViewer Construction

		[DontObfuscate]
		internal bool destroyed = false;

		/// <summary>
		/// Typed as object, so any widget-level source can be held here without a cast.
		/// </summary>
		protected object _widgetLevelSource;

		#region SeriesViewer
		/// <summary>
		/// The requested scaling ratios are internal, while the Actual ratio names are protected
		/// internal so derived viewers in other assemblies can also use them.
		/// </summary>
		internal const string IsAntiAliasingEnabledDuringInteractionPropertyName = "IsAntiAliasingEnabledDuringInteraction";
		internal const string PixelScalingRatioPropertyName = "PixelScalingRatio";
		internal const string InteractionPixelScalingRatioPropertyName = "InteractionPixelScalingRatio";
		internal protected const string ActualPixelScalingRatioPropertyName = "ActualPixelScalingRatio";
		internal protected const string ActualInteractionPixelScalingRatioPropertyName = "ActualInteractionPixelScalingRatio";
		internal const string ShouldPanOnMaximumZoomPropertyName = "ShouldPanOnMaximumZoom";



		protected const string ActualWindowRectPropertyName = "ActualWindowRect";

		/// <summary>
		/// Starts as the unit rectangle, width 1 and height 1 at (0, 0), which is the scale the
		/// default minimum window width and height are fractions of.
		/// </summary>
		private Rect _actualWindowRect = new Rect(0, 0, 1, 1);

		/// <summary>
		/// Backing fields for the actual horizontal and vertical window positions. Each starts at
		/// 0.0, the default for double.
		/// </summary>
		private double _actualWindowPositionHorizontal;
		internal const string ActualWindowPositionHorizontalPropertyName = "ActualWindowPositionHorizontal";

		private double _actualWindowPositionVertical;
		internal const string ActualWindowPositionVerticalPropertyName = "ActualWindowPositionVertical";

		/// <summary>
		/// Background object, kept together with its content info in the field below.
		/// </summary>
		private DependencyObject _background;

		[Weak]
		private ContentInfo _backgroundContentInfo;

		/// <summary>
		/// Starts false, so no thumbnail is required until something sets it.
		/// </summary>
		private bool _isThumbnailRequired;

		private int _uniqueIndex;

		internal const string PreviewPathStrokePropertyName = "PreviewPathStroke";

		internal const string PreviewPathFillPropertyName = "PreviewPathFill";

		internal const string PreviewPathOpacityPropertyName = "PreviewPathOpacity";

		#endregion // SeriesViewer


		#region IWidgetInternalObject Members

		/// <summary>
		/// Each concrete viewer builds its own external wrapper object here.
		/// </summary>
		internal abstract Win.DataVisualization.SeriesViewer CreateExternalObject();

		/// <summary>
		/// Declared as methods rather than properties. Each concrete viewer answers for its own
		/// axes whether horizontal or vertical zooming is on.
		/// </summary>
		[TSSuppressWidgetMember]
		[SwiftSuppressWidgetMember]
		[DartSuppressWidgetMember]
		[JAVASuppressWidgetMember]
		public abstract bool IsZoomingHorizontallyEnabled();


		[TSSuppressWidgetMember]
		[SwiftSuppressWidgetMember]
		[DartSuppressWidgetMember]
		[JAVASuppressWidgetMember]
		public abstract bool IsZoomingVerticallyEnabled();

		/// <summary>
		/// When the ExternalObject field is null, this getter calls CreateExternalObject and
		/// returns the result without storing it. Until the field is assigned, each read returns
		/// whatever a new CreateExternalObject call produces.
		/// </summary>
		object IWidgetInternalObject.ExternalObject
		{
			get { return this.ExternalObject ?? CreateExternalObject(); }
		}

		/// <summary>
		/// Field that the explicit interface getter above checks first.
		/// </summary>
		internal Win.DataVisualization.SeriesViewer ExternalObject;
		#endregion

		#region View

		/// <summary>
		/// Subclass hook that builds the view. The View property below only holds what has been
		/// assigned to it.
		/// </summary>
		abstract protected SeriesViewerView CreateView();
		/// <summary>
		/// Virtual, so a derived viewer can override it, for example to return a more specific view
		/// type.
		/// </summary>
		internal virtual SeriesViewerView View { get; set; }

		/// <summary>
		/// Font, font brush and axis line brush come from the concrete viewer, so this class holds
		/// no defaults for them.
		/// </summary>
		protected internal abstract FontInfo GetFontInfo();

		protected internal abstract Brush GetFontBrush();

		protected internal abstract Brush GetAxisLineBrush();
		#endregion
		/// <summary>
		/// Private helper objects for string resources, automatic series, the toolbar provider and
		/// the interaction manager. Each is null until assigned.
		/// </summary>
		private SRProvider _sr;
		private AutomaticSeriesManager _manager;
		private IDataChartToolbarProvider _dataChartToolbarProvider;
		private ISeriesViewerInteractionManager _seriesViewerInteractionManager;
		/// <summary>
		/// Actual plot-area margin modes for each axis direction, kept next to the interaction
		/// helpers above.
		/// </summary>
		private SeriesPlotAreaMarginHorizontalMode _actualSeriesPlotAreaMarginHorizontalMode;
		private SeriesPlotAreaMarginVerticalMode _actualSeriesPlotAreaMarginVerticalMode;
	}
}

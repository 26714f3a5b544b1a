using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Infragistics.Collections;
using Infragistics.Controls.Charts.Util;
using Infragistics.Shared;
using Infragistics.Collections.ObjectModel;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Toolbar;
using Infragistics.Controls.Charts.Primitives;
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
		/// Brushes, Outlines, MarkerBrushes, MarkerOutlines and MarkerAutomaticBehavior all share
		/// OnBrushesPropertyChanged. A change to any one of them goes through the same brush
		/// refresh, so that handler must not assume which property changed.
		/// </summary>
		internal const string BrushesPropertyName = "Brushes";

		/// <summary>
		/// Identifies the Brushes dependency property.
		/// </summary>
		public static readonly DependencyProperty BrushesProperty = DependencyProperty.Register(
			BrushesPropertyName,
			typeof(BrushCollection),
			typeof(SeriesViewer),
			new PropertyMetadata(null, OnBrushesPropertyChanged));

		internal const string OutlinesPropertyName = "Outlines";

		/// <summary>
		/// Identifies the Outlines dependency property.
		/// </summary>
		public static readonly DependencyProperty OutlinesProperty = DependencyProperty.Register(
			OutlinesPropertyName,
			typeof(BrushCollection),
			typeof(SeriesViewer),
			new PropertyMetadata(null, OnBrushesPropertyChanged));

		internal const string MarkerBrushesPropertyName = "MarkerBrushes";

		/// <summary>
		/// Identifies the MarkerBrushes dependency property.
		/// </summary>
		public static readonly DependencyProperty MarkerBrushesProperty = DependencyProperty.Register(
			MarkerBrushesPropertyName,
			typeof(BrushCollection),
			typeof(SeriesViewer),
			new PropertyMetadata(null, OnBrushesPropertyChanged));

		internal const string MarkerOutlinesPropertyName = "MarkerOutlines";

		/// <summary>
		/// Identifies the MarkerOutlines dependency property.
		/// </summary>
		public static readonly DependencyProperty MarkerOutlinesProperty = DependencyProperty.Register(
			MarkerOutlinesPropertyName,
			typeof(BrushCollection),
			typeof(SeriesViewer),
			new PropertyMetadata(null, OnBrushesPropertyChanged));

		/// <summary>
		/// The default is MarkerBrushAsFillColor. Changing it reruns the shared brush handler like
		/// the brush collections do.
		/// </summary>
		internal const string MarkerAutomaticBehaviorPropertyName = "MarkerAutomaticBehavior";

		/// <summary>
		/// Identifies the MarkerAutomaticBehavior dependency property.
		/// </summary>
		public static readonly DependencyProperty MarkerAutomaticBehaviorProperty = DependencyProperty.Register(
			MarkerAutomaticBehaviorPropertyName,
			typeof(MarkerAutomaticBehavior),
			typeof(SeriesViewer),
			new PropertyMetadata(MarkerAutomaticBehavior.MarkerBrushAsFillColor, OnBrushesPropertyChanged));

		internal const string CrosshairPointPropertyName = "CrosshairPoint";
		/// <summary>
		/// NaN in both coordinates marks that no crosshair position is set. Code that reads this
		/// point must test for NaN before using it for drawing or hit testing.
		/// </summary>
		private Point _crosshairPoint = new Point(double.NaN, double.NaN);

		internal const string LegendPropertyName = "Legend";

		/// <summary>
		/// Identifies the Legend dependency property.
		/// </summary>
		[Weak]
		public static readonly DependencyProperty LegendProperty = DependencyProperty.Register(LegendPropertyName,
			typeof(object),
			typeof(SeriesViewer),
			new PropertyMetadata(null, OnLegendPropertyChanged));

		internal const string AnimateSeriesWhenAxisRangeChangesPropertyName = "AnimateSeriesWhenAxisRangeChanges";

		/// <summary>
		/// Identifies the <see cref="AnimateSeriesWhenAxisRangeChanges"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty AnimateSeriesWhenAxisRangeChangesProperty = DependencyProperty.Register(AnimateSeriesWhenAxisRangeChangesPropertyName,
			typeof(bool),
			typeof(SeriesViewer),
			new PropertyMetadata(true, OnAnimateSeriesWhenAxisRangeChangesPropertyChanged));

		internal const string IsWindowSyncedToVisibleRangePropertyName = "IsWindowSyncedToVisibleRange";

		/// <summary>
		/// Identifies the IsWindowSyncedToVisibleRange dependency property.
		/// </summary>
		public static readonly DependencyProperty IsWindowSyncedToVisibleRangeProperty = DependencyProperty.Register(IsWindowSyncedToVisibleRangePropertyName,
			typeof(bool),
			typeof(SeriesViewer),
			new PropertyMetadata(false, OnIsWindowSyncedToVisibileRangePropertyChanged));

		internal const string ShouldSimulateHoverMoveCrosshairPointPropertyName = "ShouldSimulateHoverMoveCrosshairPoint";

		/// <summary>
		/// Identifies the ShouldSimulateHoverMoveCrosshairPoint dependency property.
		/// </summary>
		public static readonly DependencyProperty ShouldSimulateHoverMoveCrosshairPointProperty = DependencyProperty.Register(
			ShouldSimulateHoverMoveCrosshairPointPropertyName,
			typeof(bool),
			typeof(SeriesViewer),
			new PropertyMetadata(false, OnShouldSimulateHoverMoveCrosshairPointPropertyChanged));

		internal const string HighlightingModePropertyName = "HighlightingMode";

		/// <summary>
		/// Identifies the <see cref="HighlightingMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty HighlightingModeProperty = DependencyProperty.Register(HighlightingModePropertyName,
			typeof(HighlightingMode),
			typeof(SeriesViewer),
			new PropertyMetadata(HighlightingMode.PointAndSeries, OnHighlightingModeChanged));

		/// <summary>
		/// Holds a copy of the horizontal scrollbar mode alongside the dependency property. It has
		/// to be kept in step with that property wherever the property changes.
		/// </summary>
		protected SeriesViewerScrollbarMode CachedHorizontalViewScrollbarMode;
		internal const string HorizontalViewScrollbarModePropertyName = "HorizontalViewScrollbarMode";

		/// <summary>
		/// Identifies the <see cref="HorizontalViewScrollbarMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty HorizontalViewScrollbarModeProperty = DependencyProperty.Register(HorizontalViewScrollbarModePropertyName,
			typeof(SeriesViewerScrollbarMode),
			typeof(SeriesViewer),
			new PropertyMetadata(SeriesViewerScrollbarMode.Auto, OnHorizontalViewScrollbarModePropertyChanged));


		/// <summary>
		/// Holds a copy of the vertical scrollbar mode alongside the dependency property. It has to
		/// be kept in step with that property wherever the property changes.
		/// </summary>
		protected SeriesViewerScrollbarMode CachedVerticalViewScrollbarMode;
		internal const string VerticalViewScrollbarModePropertyName = "VerticalViewScrollbarMode";

		/// <summary>
		/// Identifies the <see cref="VerticalViewScrollbarMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty VerticalViewScrollbarModeProperty = DependencyProperty.Register(VerticalViewScrollbarModePropertyName,
			typeof(SeriesViewerScrollbarMode),
			typeof(SeriesViewer),
			new PropertyMetadata(SeriesViewerScrollbarMode.Auto, OnVerticalViewScrollbarModePropertyChanged));

		internal const string HorizontalViewScrollbarPositionPropertyName = "HorizontalViewScrollbarPosition";

		/// <summary>
		/// Identifies the <see cref="HorizontalViewScrollbarPosition"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty HorizontalViewScrollbarPositionProperty = DependencyProperty.Register(HorizontalViewScrollbarPositionPropertyName,
			typeof(SeriesViewerScrollbarPosition),
			typeof(SeriesViewer),
			new PropertyMetadata(SeriesViewerScrollbarPosition.Bottom, OnHorizontalViewScrollbarPositionPropertyChanged));

		internal const string VerticalViewScrollbarPositionPropertyName = "VerticalViewScrollbarPosition";

		/// <summary>
		/// Identifies the <see cref="VerticalViewScrollbarPosition"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty VerticalViewScrollbarPositionProperty = DependencyProperty.Register(VerticalViewScrollbarPositionPropertyName,
			typeof(SeriesViewerScrollbarPosition),
			typeof(SeriesViewer),
			new PropertyMetadata(SeriesViewerScrollbarPosition.Left, OnVerticalViewScrollbarPositionPropertyChanged));

		internal const string HorizontalViewScrollbarFillPropertyName = "HorizontalViewScrollbarFill";

		/// <summary>
		/// Identifies the <see cref="HorizontalViewScrollbarFill"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty HorizontalViewScrollbarFillProperty = DependencyProperty.Register(HorizontalViewScrollbarFillPropertyName,
			typeof(Brush),
			typeof(SeriesViewer),
			new PropertyMetadata(null, OnHorizontalViewScrollbarFillPropertyChanged));

		internal const string HorizontalViewScrollbarOutlinePropertyName = "HorizontalViewScrollbarOutline";

		/// <summary>
		/// Identifies the <see cref="HorizontalViewScrollbarOutline"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty HorizontalViewScrollbarOutlineProperty = DependencyProperty.Register(HorizontalViewScrollbarOutlinePropertyName,
			typeof(Brush),
			typeof(SeriesViewer),
			new PropertyMetadata(null, OnHorizontalViewScrollbarOutlinePropertyChanged));

		internal const string HorizontalViewScrollbarStrokeThicknessPropertyName = "HorizontalViewScrollbarStrokeThickness";

		/// <summary>
		/// Identifies the <see cref="HorizontalViewScrollbarStrokeThickness"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty HorizontalViewScrollbarStrokeThicknessProperty = DependencyProperty.Register(HorizontalViewScrollbarStrokeThicknessPropertyName,
			typeof(double),
			typeof(SeriesViewer),
			new PropertyMetadata(0.0, OnHorizontalViewScrollbarStrokeThicknessPropertyChanged));

		/// <summary>
		/// Default maximum opacity of 0.35. The scrollbar never exceeds 35 percent opacity unless
		/// this value is changed.
		/// </summary>
		internal const string HorizontalViewScrollbarMaxOpacityPropertyName = "HorizontalViewScrollbarMaxOpacity";
		/// <summary>
		/// Identifies the HorizontalViewScrollbarMaxOpacity dependency property.
		/// </summary>
		public static readonly DependencyProperty HorizontalViewScrollbarMaxOpacityProperty = DependencyProperty.Register(HorizontalViewScrollbarMaxOpacityPropertyName,
			typeof(double),
			typeof(SeriesViewer),
			new PropertyMetadata(0.35, OnHorizontalViewScrollbarMaxOpacityPropertyChanged));

		internal const string HorizontalViewScrollbarCornerRadiusPropertyName = "HorizontalViewScrollbarCornerRadius";
		/// <summary>
		/// Identifies the HorizontalViewScrollbarCornerRadius dependency property.
		/// </summary>
		public static readonly DependencyProperty HorizontalViewScrollbarCornerRadiusProperty = DependencyProperty.Register(HorizontalViewScrollbarCornerRadiusPropertyName,
			typeof(CornerRadius),
			typeof(SeriesViewer),
			new PropertyMetadata(new CornerRadius(), OnHorizontalViewScrollbarCornerRadiusPropertyChanged));

		/// <summary>
		/// Height, inset, track insets and the auto-inset flag all route to
		/// OnScrollbarSizePropertyChanged. Any of them can change the scrollbar layout.
		/// </summary>
		internal const string HorizontalViewScrollbarHeightPropertyName = "HorizontalViewScrollbarHeight";
		/// <summary>
		/// Identifies the HorizontalViewScrollbarHeight dependency property.
		/// </summary>
		public static readonly DependencyProperty HorizontalViewScrollbarHeightProperty = DependencyProperty.Register(HorizontalViewScrollbarHeightPropertyName,
			typeof(double),
			typeof(SeriesViewer),
			new PropertyMetadata(16.0, OnScrollbarSizePropertyChanged));

		internal const string HorizontalViewScrollbarInsetPropertyName = "HorizontalViewScrollbarInset";
		/// <summary>
		/// Identifies the HorizontalViewScrollbarInset dependency property.
		/// </summary>
		public static readonly DependencyProperty HorizontalViewScrollbarInsetProperty = DependencyProperty.Register(HorizontalViewScrollbarInsetPropertyName,
			typeof(Thickness),
			typeof(SeriesViewer),
			new PropertyMetadata(new Thickness(), OnScrollbarSizePropertyChanged));

		/// <summary>
		/// The track start inset defaults to 44, while the end inset below defaults to NaN. The two
		/// ends therefore do not start symmetric.
		/// </summary>
		internal const string HorizontalViewScrollbarTrackStartInsetPropertyName = "HorizontalViewScrollbarTrackStartInset";
		/// <summary>
		/// Identifies the HorizontalViewScrollbarTrackStartInset dependency property.
		/// </summary>
		public static readonly DependencyProperty HorizontalViewScrollbarTrackStartInsetProperty = DependencyProperty.Register(HorizontalViewScrollbarTrackStartInsetPropertyName,
			typeof(double),
			typeof(SeriesViewer),
			new PropertyMetadata(44.0, OnScrollbarSizePropertyChanged));

		/// <summary>
		/// NaN is the default here, distinct from any explicit number of pixels.
		/// </summary>
		internal const string HorizontalViewScrollbarTrackEndInsetPropertyName = "HorizontalViewScrollbarTrackEndInset";
		/// <summary>
		/// Identifies the HorizontalViewScrollbarTrackEndInset dependency property.
		/// </summary>
		public static readonly DependencyProperty HorizontalViewScrollbarTrackEndInsetProperty = DependencyProperty.Register(HorizontalViewScrollbarTrackEndInsetPropertyName,
			typeof(double),
			typeof(SeriesViewer),
			new PropertyMetadata(Double.NaN, OnScrollbarSizePropertyChanged));

		internal const string HorizontalViewScrollbarShouldAddAutoTrackInsetsPropertyName = "HorizontalViewScrollbarShouldAddAutoTrackInsets";
		/// <summary>
		/// Identifies the HorizontalViewScrollbarShouldAddAutoTrackInsets dependency property.
		/// </summary>
		public static readonly DependencyProperty HorizontalViewScrollbarShouldAddAutoTrackInsetsProperty = DependencyProperty.Register(HorizontalViewScrollbarShouldAddAutoTrackInsetsPropertyName,
			typeof(bool),
			typeof(SeriesViewer),
			new PropertyMetadata(true, OnScrollbarSizePropertyChanged));

		internal const string VerticalViewScrollbarFillPropertyName = "VerticalViewScrollbarFill";

		/// <summary>
		/// Identifies the <see cref="VerticalViewScrollbarFill"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty VerticalViewScrollbarFillProperty = DependencyProperty.Register(VerticalViewScrollbarFillPropertyName,
			typeof(Brush),
			typeof(SeriesViewer),
			new PropertyMetadata(null, OnVerticalViewScrollbarFillPropertyChanged));

		internal const string VerticalViewScrollbarOutlinePropertyName = "VerticalViewScrollbarOutline";

		/// <summary>
		/// Identifies the <see cref="VerticalViewScrollbarOutline"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty VerticalViewScrollbarOutlineProperty = DependencyProperty.Register(VerticalViewScrollbarOutlinePropertyName,
			typeof(Brush),
			typeof(SeriesViewer),
			new PropertyMetadata(null, OnVerticalViewScrollbarOutlinePropertyChanged));

		internal const string VerticalViewScrollbarStrokeThicknessPropertyName = "VerticalViewScrollbarStrokeThickness";

		/// <summary>
		/// Identifies the <see cref="VerticalViewScrollbarStrokeThickness"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty VerticalViewScrollbarStrokeThicknessProperty = DependencyProperty.Register(VerticalViewScrollbarStrokeThicknessPropertyName,
			typeof(double),
			typeof(SeriesViewer),
			new PropertyMetadata(0.0, OnVerticalViewScrollbarStrokeThicknessPropertyChanged));

		/// <summary>
		/// Same 0.35 default maximum opacity as the horizontal scrollbar.
		/// </summary>
		internal const string VerticalViewScrollbarMaxOpacityPropertyName = "VerticalViewScrollbarMaxOpacity";
		/// <summary>
		/// Identifies the VerticalViewScrollbarMaxOpacity dependency property.
		/// </summary>
		public static readonly DependencyProperty VerticalViewScrollbarMaxOpacityProperty = DependencyProperty.Register(VerticalViewScrollbarMaxOpacityPropertyName,
			typeof(double),
			typeof(SeriesViewer),
			new PropertyMetadata(0.35, OnVerticalViewScrollbarMaxOpacityPropertyChanged));

		internal const string VerticalViewScrollbarCornerRadiusPropertyName = "VerticalViewScrollbarCornerRadius";
		/// <summary>
		/// Identifies the VerticalViewScrollbarCornerRadius dependency property.
		/// </summary>
		public static readonly DependencyProperty VerticalViewScrollbarCornerRadiusProperty = DependencyProperty.Register(VerticalViewScrollbarCornerRadiusPropertyName,
			typeof(CornerRadius),
			typeof(SeriesViewer),
			new PropertyMetadata(new CornerRadius(), OnVerticalViewScrollbarCornerRadiusPropertyChanged));

		internal const string VerticalViewScrollbarWidthPropertyName = "VerticalViewScrollbarWidth";
		/// <summary>
		/// Identifies the VerticalViewScrollbarWidth dependency property.
		/// </summary>
		public static readonly DependencyProperty VerticalViewScrollbarWidthProperty = DependencyProperty.Register(VerticalViewScrollbarWidthPropertyName,
			typeof(double),
			typeof(SeriesViewer),
			new PropertyMetadata(16.0, OnScrollbarSizePropertyChanged));

		internal const string VerticalViewScrollbarInsetPropertyName = "VerticalViewScrollbarInset";
		/// <summary>
		/// Identifies the VerticalViewScrollbarInset dependency property.
		/// </summary>
		public static readonly DependencyProperty VerticalViewScrollbarInsetProperty = DependencyProperty.Register(VerticalViewScrollbarInsetPropertyName,
			typeof(Thickness),
			typeof(SeriesViewer),
			new PropertyMetadata(new Thickness(), OnScrollbarSizePropertyChanged));

		internal const string VerticalViewScrollbarTrackStartInsetPropertyName = "VerticalViewScrollbarTrackStartInset";
		/// <summary>
		/// Identifies the VerticalViewScrollbarTrackStartInset dependency property.
		/// </summary>
		public static readonly DependencyProperty VerticalViewScrollbarTrackStartInsetProperty = DependencyProperty.Register(VerticalViewScrollbarTrackStartInsetPropertyName,
			typeof(double),
			typeof(SeriesViewer),
			new PropertyMetadata(44.0, OnScrollbarSizePropertyChanged));

		/// <summary>
		/// NaN is the default here, as with the horizontal end inset.
		/// </summary>
		internal const string VerticalViewScrollbarTrackEndInsetPropertyName = "VerticalViewScrollbarTrackEndInset";
		/// <summary>
		/// Identifies the VerticalViewScrollbarTrackEndInset dependency property.
		/// </summary>
		public static readonly DependencyProperty VerticalViewScrollbarTrackEndInsetProperty = DependencyProperty.Register(VerticalViewScrollbarTrackEndInsetPropertyName,
			typeof(double),
			typeof(SeriesViewer),
			new PropertyMetadata(Double.NaN, OnScrollbarSizePropertyChanged));

		internal const string VerticalViewScrollbarShouldAddAutoTrackInsetsPropertyName = "VerticalViewScrollbarShouldAddAutoTrackInsets";
		/// <summary>
		/// Identifies the VerticalViewScrollbarShouldAddAutoTrackInsets dependency property.
		/// </summary>
		public static readonly DependencyProperty VerticalViewScrollbarShouldAddAutoTrackInsetsProperty = DependencyProperty.Register(VerticalViewScrollbarShouldAddAutoTrackInsetsPropertyName,
			typeof(bool),
			typeof(SeriesViewer),
			new PropertyMetadata(true, OnScrollbarSizePropertyChanged));

		internal const string HighlightingBehaviorPropertyName = "HighlightingBehavior";

		/// <summary>
		/// Identifies the HighlightingBehavior dependency property.
		/// </summary>
		public static readonly DependencyProperty HighlightingBehaviorProperty = DependencyProperty.Register(
			HighlightingBehaviorPropertyName,
			typeof(HighlightingBehavior),
			typeof(SeriesViewer),
			new PropertyMetadata(null, OnHighlightingBehaviorPropertyChanged));

		internal const string LegendHighlightingModePropertyName = "LegendHighlightingMode";

		/// <summary>
		/// Identifies the LegendHighlightingMode dependency property.
		/// </summary>
		public static readonly DependencyProperty LegendHighlightingModeProperty = DependencyProperty.Register(
			LegendHighlightingModePropertyName,
			typeof(LegendHighlightingMode),
			typeof(SeriesViewer),
			new PropertyMetadata(LegendHighlightingMode.HaloEffect, OnLegendHighlightingModePropertyChanged));

		/// <summary>
		/// Nullable, with a null default meaning no badge shape is chosen. It shares
		/// OnLegendItemBadgePropertyChanged with LegendItemBadgeMode.
		/// </summary>
		internal const string LegendItemBadgeShapePropertyName = "LegendItemBadgeShape";

		/// <summary>
		/// Identifies the LegendItemBadgeShape dependency property.
		/// </summary>
		public static readonly DependencyProperty LegendItemBadgeShapeProperty = DependencyProperty.Register(
			LegendItemBadgeShapePropertyName,
			typeof(ShapeEnum?),
			typeof(SeriesViewer),
			new PropertyMetadata(null, OnLegendItemBadgePropertyChanged));

		internal const string LegendItemBadgeModePropertyName = "LegendItemBadgeMode";

		/// <summary>
		/// Identifies the LegendItemBadgeMode dependency property.
		/// </summary>
		public static readonly DependencyProperty LegendItemBadgeModeProperty = DependencyProperty.Register(
			LegendItemBadgeModePropertyName,
			typeof(LegendItemBadgeMode),
			typeof(SeriesViewer),
			new PropertyMetadata(LegendItemBadgeMode.Auto, OnLegendItemBadgePropertyChanged));

		private bool _manipulationOccurred = false;

		private bool _dragZooming = false;

		private Rect _contentViewport;

		internal protected const string WindowRectPropertyName = "WindowRect";

		/// <summary>
		/// Identifies the WindowRect dependency property.
		/// </summary>
		public static readonly DependencyProperty WindowRectProperty = DependencyProperty.Register(
			WindowRectPropertyName,
			typeof(Rect),
			typeof(SeriesViewer),
			new PropertyMetadata(Rect.Empty, OnWindowRectChanged));

		internal protected const string UseTiledZoomingPropertyName = "UseTiledZooming";

		/// <summary>
		/// Identifies the UseTiledZooming dependency property.
		/// </summary>
		public static readonly DependencyProperty UseTiledZoomingProperty = DependencyProperty.Register(
			UseTiledZoomingPropertyName,
			typeof(bool),
			typeof(SeriesViewer),
			new PropertyMetadata(true, OnUseTiledZoomingPropertyChanged));

		internal protected const string PreferHigherResolutionTilesPropertyName = "PreferHigherResolutionTiles";

		/// <summary>
		/// Identifies the PreferHigherResolutionTiles dependency property.
		/// </summary>
		public static readonly DependencyProperty PreferHigherResolutionTilesProperty = DependencyProperty.Register(
			PreferHigherResolutionTilesPropertyName,
			typeof(bool),
			typeof(SeriesViewer),
			new PropertyMetadata(true, OnPreferHigherResolutionTilesPropertyChanged));

		/// <summary>
		/// Default ZoomTileCacheSize of 30. It is the value the property holds until it is set.
		/// </summary>
		internal protected const int DefaultZoomCacheSize = 30;
		internal protected const string ZoomTileCacheSizePropertyName = "ZoomTileCacheSize";

		/// <summary>
		/// Identifies the ZoomTileCacheSize dependency property.
		/// </summary>
		public static readonly DependencyProperty ZoomTileCacheSizeProperty = DependencyProperty.Register(
			ZoomTileCacheSizePropertyName,
			typeof(int),
			typeof(SeriesViewer),
			new PropertyMetadata(DefaultZoomCacheSize, OnZoomTileCacheSizePropertyChanged));

		/// <summary>
		/// The highlight transition defaults to 330 ms.
		/// </summary>
		internal protected const string HighlightingTransitionDurationPropertyName = "HighlightingTransitionDuration";

		/// <summary>
		/// Identifies the <see cref="HighlightingTransitionDuration"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty HighlightingTransitionDurationProperty = DependencyProperty.Register(
			HighlightingTransitionDurationPropertyName,
			typeof(TimeSpan),
			typeof(SeriesViewer),
			new PropertyMetadata(TimeSpan.FromMilliseconds(330), OnHighlightingTransitionDurationPropertyChanged));

		/// <summary>
		/// The scrollbar animation defaults to 110 ms, a third of the highlight transition.
		/// </summary>
		internal protected const string ScrollbarsAnimationDurationPropertyName = "ScrollbarsAnimationDuration";

		/// <summary>
		/// Identifies the <see cref="ScrollbarsAnimationDuration"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ScrollbarsAnimationDurationProperty = DependencyProperty.Register(
			ScrollbarsAnimationDurationPropertyName,
			typeof(TimeSpan),
			typeof(SeriesViewer),
			new PropertyMetadata(TimeSpan.FromMilliseconds(110), OnScrollbarsAnimationDurationPropertyChanged));

		private bool _isMouseOverPlot;

		internal const string IsPagePanningAllowedPropertyName = "IsPagePanningAllowed";

		/// <summary>
		/// Identifies the IsPagePanningAllowed dependency property.
		/// </summary>
		public static readonly DependencyProperty IsPagePanningAllowedProperty = DependencyProperty.Register(IsPagePanningAllowedPropertyName,
			typeof(bool),
			typeof(SeriesViewer),
			new PropertyMetadata(true, OnIsPagePanningAllowedPropertyChanged));

		private ChartHitTestMode _contentHitTestMode;

		internal const string ContentHitTestModePropertyName = "ContentHitTestMode";

		internal const string ActualContentHitTestModePropertyName = "ActualContentHitTestMode";

		internal const string IsSurfaceInteractionDisabledPropertyName = "IsSurfaceInteractionDisabled";

		/// <summary>
		/// Identifies the IsSurfaceInteractionDisabled dependency property.
		/// </summary>
		public static readonly DependencyProperty IsSurfaceInteractionDisabledProperty = DependencyProperty.Register(IsSurfaceInteractionDisabledPropertyName,
			typeof(bool),
			typeof(SeriesViewer),
			new PropertyMetadata(false, OnIsSurfaceInteractionDisabledPropertyChanged));

		private bool _interactionHide;
		private InteractionState _state;
		private bool _pinching;
		private bool _crossHairActivated;
		private bool _zoomPanning;
		private bool _suppressCrosshairChange;

		private const string WindowResponsePropertyName = "WindowResponse";

		/// <summary>
		/// Identifies the WindowResponse dependency property.
		/// </summary>
		public static readonly DependencyProperty WindowResponseProperty = DependencyProperty.Register(
			WindowResponsePropertyName,
			typeof(WindowResponse),
			typeof(SeriesViewer),
			new PropertyMetadata(WindowResponse.Immediate, OnWindowResponsePropertyChanged));

		/// <summary>
		/// NaN by default, meaning no explicit minimum is set. The matching Actual value is
		/// reported under ActualWindowRectMinWidthPropertyName.
		/// </summary>
		internal protected const string WindowRectMinWidthPropertyName = "WindowRectMinWidth";

		/// <summary>
		/// Identifies the WindowRectMinWidth dependency property.
		/// </summary>
		public static readonly DependencyProperty WindowRectMinWidthProperty = DependencyProperty.Register(
			WindowRectMinWidthPropertyName,
			typeof(double),
			typeof(SeriesViewer),
			new PropertyMetadata(double.NaN, OnWindowRectMinWidthChanged));

		/// <summary>
		/// NaN by default, meaning no explicit minimum is set. The matching Actual value is
		/// reported under ActualWindowRectMinHeightPropertyName.
		/// </summary>
		internal protected const string WindowRectMinHeightPropertyName = "WindowRectMinHeight";

		/// <summary>
		/// Identifies the WindowRectMinHeight dependency property.
		/// </summary>
		public static readonly DependencyProperty WindowRectMinHeightProperty = DependencyProperty.Register(
			WindowRectMinHeightPropertyName,
			typeof(double),
			typeof(SeriesViewer),
			new PropertyMetadata(double.NaN, OnWindowRectMinHeightChanged));

		/// <summary>
		/// Fallback smallest window width on the unit scale. 0.0001 allows zooming to 1 / 0.0001 =
		/// 10,000 times on that axis.
		/// </summary>
		internal const double DefaultWindowRectMinWidth = 0.0001;

		internal const string ActualWindowRectMinWidthPropertyName = "ActualWindowRectMinWidth";

		/// <summary>
		/// Same fallback as the width: 0.0001 of the unit height, a 10,000 times vertical zoom.
		/// </summary>
		internal const double DefaultWindowRectMinHeight = 0.0001;
		internal const string ActualWindowRectMinHeightPropertyName = "ActualWindowRectMinHeight";

		/// <summary>
		/// Defaults to 0.05 of the full range, which is one twentieth of the width.
		/// </summary>
		internal protected const string WindowSizeMinWidthPropertyName = "WindowSizeMinWidth";

		/// <summary>
		/// Identifies the WindowSizeMinWidth dependency property.
		/// </summary>
		public static readonly DependencyProperty WindowSizeMinWidthProperty = DependencyProperty.Register(
			WindowSizeMinWidthPropertyName,
			typeof(double),
			typeof(SeriesViewer),
			new PropertyMetadata(0.05, OnWindowSizeMinWidthChanged));

		/// <summary>
		/// Defaults to 0.05 of the full range, which is one twentieth of the height.
		/// </summary>
		internal protected const string WindowSizeMinHeightPropertyName = "WindowSizeMinHeight";

		/// <summary>
		/// Identifies the WindowSizeMinHeight dependency property.
		/// </summary>
		public static readonly DependencyProperty WindowSizeMinHeightProperty = DependencyProperty.Register(
			WindowSizeMinHeightPropertyName,
			typeof(double),
			typeof(SeriesViewer),
			new PropertyMetadata(0.05, OnWindowSizeMinHeightChanged));

		private SyncLink _actualSyncLink;
		internal const string ActualSyncLinkPropertyName = "ActualSyncLink";

		internal const string OverviewPlusDetailPaneVisibilityPropertyName = "OverviewPlusDetailPaneVisibility";

		/// <summary>
		/// Identifies the OverviewPlusDetailPaneVisibility dependency property.
		/// </summary>
		public static readonly DependencyProperty OverviewPlusDetailPaneVisibilityProperty = DependencyProperty.Register(OverviewPlusDetailPaneVisibilityPropertyName,
			typeof(OverviewPlusDetailPaneVisibility),
			typeof(SeriesViewer),
			new PropertyMetadata(OverviewPlusDetailPaneVisibility.Collapsed, OnOverviewPlusDetailPaneVisibilityPropertyChanged));

		private bool _zoomPanEndIsDeferred;

		internal const string CrosshairVisibilityPropertyName = "CrosshairVisibility";

		/// <summary>
		/// Identifies the CrosshairVisibility dependency property.
		/// </summary>
		public static readonly DependencyProperty CrosshairVisibilityProperty = DependencyProperty.Register(
			CrosshairVisibilityPropertyName,
			typeof(Visibility),
			typeof(SeriesViewer),
			new PropertyMetadata(Visibility.Collapsed, OnCrosshairVisibilityPropertyChanged));

		internal const string HorizontalCrosshairBrushPropertyName = "HorizontalCrosshairBrush";

		/// <summary>
		/// Identifies the HorizontalCrosshairBrush dependency property.
		/// </summary>
		public static readonly DependencyProperty HorizontalCrosshairBrushProperty = DependencyProperty.Register(
			HorizontalCrosshairBrushPropertyName,
			typeof(Brush),
			typeof(SeriesViewer),
			new PropertyMetadata(null, OnHorizontalCrosshairBrushPropertyChanged));

		internal const string VerticalCrosshairBrushPropertyName = "VerticalCrosshairBrush";

		/// <summary>
		/// Identifies the VerticalCrosshairBrush dependency property.
		/// </summary>
		public static readonly DependencyProperty VerticalCrosshairBrushProperty = DependencyProperty.Register(
			VerticalCrosshairBrushPropertyName,
			typeof(Brush),
			typeof(SeriesViewer),
			new PropertyMetadata(null, OnVerticalCrosshairBrushPropertyChanged));

		/// <summary>
		/// No default is given, so the property starts at the enum's zero value. The callback casts
		/// both old and new values, so only ZoomCoercionMode values may be stored.
		/// </summary>
		internal const string ZoomCoercionModePropertyName = "ZoomCoercionMode";

		/// <summary>
		/// Identifies the ZoomCoercionMode dependency property.
		/// </summary>
		public static readonly DependencyProperty ZoomCoercionModeProperty = DependencyProperty.Register(ZoomCoercionModePropertyName,
			typeof(ZoomCoercionMode),
			typeof(SeriesViewer),
			new PropertyMetadata((d, e) => ((SeriesViewer)d).OnZoomCoercionModePropertyChanged((ZoomCoercionMode)e.OldValue, (ZoomCoercionMode)e.NewValue)));

		internal const string PlotAreaBorderBrushPropertyName = "PlotAreaBorderBrush";

		/// <summary>
		/// Identifies the PlotAreaBorderBrush dependency property.
		/// </summary>
		public static readonly DependencyProperty PlotAreaBorderBrushProperty = DependencyProperty.Register(
			PlotAreaBorderBrushPropertyName,
			typeof(Brush),
			typeof(SeriesViewer),
			new PropertyMetadata(new SolidColorBrush(Colors.Black),
				(d, e) =>
				{
					// The border brush is pushed to two places: the plot's side borders, and the
					// view through DoWithView. The plot part is skipped while _plot is still null,
					// so a value set before the plot exists reaches only the view.
					var target = d as SeriesViewer;
					if (target != null && target._plot != null)
					{
						// Only SideBorders receives the new stroke. The plot itself is not
						// restroked here.
						target._plot.SideBorders.Stroke = (Brush)e.NewValue;
					}

					target.DoWithView(v => v.SetPlotAreaBorderBrush((Brush)e.NewValue));
				}
			));

		internal const string ActualPlotAreaBorderBrushPropertyName = "ActualPlotAreaBorderBrush";
		/// <summary>
		/// Identifies the ActualPlotAreaBorderBrush dependency property.
		/// </summary>
		public static readonly DependencyProperty ActualPlotAreaBorderBrushProperty = DependencyProperty
			.Register(ActualPlotAreaBorderBrushPropertyName, typeof(Brush), typeof(SeriesViewer), new PropertyMetadata(new SolidColorBrush(Colors.Black)));

		internal const string PlotAreaBorderThicknessPropertyName = "PlotAreaBorderThickness";

		internal const string PlotAreaBackgroundPropertyName = "PlotAreaBackground";

		/// <summary>
		/// Identifies the PlotAreaBackground dependency property.
		/// </summary>
		public static readonly DependencyProperty PlotAreaBackgroundProperty = DependencyProperty.Register(
			PlotAreaBackgroundPropertyName,
			typeof(Brush),
			typeof(SeriesViewer),
			new PropertyMetadata(new SolidColorBrush(Colors.White),
				(d, e) =>
				{
					var target = d as SeriesViewer;
					// The background is applied only to an existing plot. A value set before _plot
					// is created is not applied by this callback.
					if (target != null && target._plot != null)
					{
						target._plot.Fill = (Brush)e.NewValue;
					}
				}
			));

		/// <summary>
		/// A counter rather than a flag, so nested window events can be tracked by depth.
		/// </summary>
		private int _windowEventDepth;
		private bool _useOPD;

		#region Interaction

		/// <summary>
		/// The defaults come from static helper calls made while the type initialises. They are
		/// evaluated once and shared by all instances.
		/// </summary>
		internal const string DefaultInteractionPropertyName = "DefaultInteraction";

		/// <summary>
		/// Identifies the DefaultInteraction dependency property.
		/// </summary>
		public static readonly DependencyProperty DefaultInteractionProperty = DependencyProperty.Register(DefaultInteractionPropertyName,
			typeof(SeriesViewerInteractionModifiers),
			typeof(SeriesViewer),
			new PropertyMetadata(GetDefaultDefaultInteractionModifiers(), OnDefaultInteractionPropertyChanged));

		internal const string RightButtonDefaultInteractionPropertyName = "RightButtonDefaultInteraction";

		/// <summary>
		/// Identifies the RightButtonDefaultInteraction dependency property.
		/// </summary>
		public static readonly DependencyProperty RightButtonDefaultInteractionProperty = DependencyProperty.Register(RightButtonDefaultInteractionPropertyName,
			typeof(SeriesViewerInteractionModifiers),
			typeof(SeriesViewer),
			new PropertyMetadata(GetDefaultRightButtonDefaultInteractionModifiers(), OnRightButtonDefaultInteractionPropertyChanged));

		internal const string DragModifierPropertyName = "DragModifier";

		/// <summary>
		/// Identifies the DragModifier dependency property.
		/// </summary>
		public static readonly DependencyProperty DragModifierProperty = DependencyProperty.Register(DragModifierPropertyName,
			typeof(SeriesViewerInteractionModifiers),
			typeof(SeriesViewer),
			new PropertyMetadata(GetDefaultDragModifier(), OnDragModifierPropertyChanged));

		internal const string PanModifierPropertyName = "PanModifier";

		/// <summary>
		/// Identifies the PanModifier dependency property.
		/// </summary>
		public static readonly DependencyProperty PanModifierProperty = DependencyProperty.Register(PanModifierPropertyName,
			typeof(SeriesViewerInteractionModifiers),
			typeof(SeriesViewer),
			new PropertyMetadata(GetDefaultPanModifier(), OnPanModifierPropertyChanged));

		#endregion // Interaction

		/// <summary>
		/// 0.5 places the window at the horizontal centre of its available travel.
		/// </summary>
		internal const string WindowPositionHorizontalPropertyName = "WindowPositionHorizontal";

		/// <summary>
		/// Identifies the WindowPositionHorizontal dependency property.
		/// </summary>
		public static readonly DependencyProperty WindowPositionHorizontalProperty = DependencyProperty.Register(
			WindowPositionHorizontalPropertyName,
			typeof(double),
			typeof(SeriesViewer),
			new PropertyMetadata(0.5, OnWindowPositionHorizontalChanged));

		/// <summary>
		/// 0.5 places the window at the vertical centre of its available travel.
		/// </summary>
		internal const string WindowPositionVerticalPropertyName = "WindowPositionVertical";

		/// <summary>
		/// Identifies the WindowPositionVertical dependency property.
		/// </summary>
		public static readonly DependencyProperty WindowPositionVerticalProperty = DependencyProperty.Register(
			WindowPositionVerticalPropertyName,
			typeof(double),
			typeof(SeriesViewer),
			new PropertyMetadata(0.5, OnWindowPositionVerticalChanged));

		private const string ContentPresenterName = "ContentPresenter";

		/// <summary>
		/// Fixed 100 by 100 rectangle at the origin. It is static and mutable, so a change to it is
		/// visible to every SeriesViewer instance.
		/// </summary>
		internal static Rect StandardRect = new Rect(0, 0, 100, 100);

		internal const string ZoombarStylePropertyName = "ZoombarStyle";

		/// <summary>
		/// Identifies the <see cref="ZoombarStyle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ZoombarStyleProperty = DependencyProperty.Register(ZoombarStylePropertyName,
			typeof(Style),
			typeof(SeriesViewer),
			new PropertyMetadata(null, OnZoombarStylePropertyChanged));

		internal const string CircleMarkerTemplatePropertyName = "CircleMarkerTemplate";

		/// <summary>
		/// Identifies the CircleMarkerTemplate dependency property.
		/// </summary>
		public static readonly DependencyProperty CircleMarkerTemplateProperty = DependencyProperty.Register(
			CircleMarkerTemplatePropertyName,
			typeof(DataTemplate),
			typeof(SeriesViewer),
			new PropertyMetadata(null, OnMarkerTemplatePropertyChanged));

		internal const string TriangleMarkerTemplatePropertyName = "TriangleMarkerTemplate";

		/// <summary>
		/// Identifies the TriangleMarkerTemplate dependency property.
		/// </summary>
		public static readonly DependencyProperty TriangleMarkerTemplateProperty = DependencyProperty.Register(
			TriangleMarkerTemplatePropertyName,
			typeof(DataTemplate),
			typeof(SeriesViewer),
			new PropertyMetadata(null, OnMarkerTemplatePropertyChanged));

		internal const string PyramidMarkerTemplatePropertyName = "PyramidMarkerTemplate";

		/// <summary>
		/// Identifies the PyramidMarkerTemplate dependency property.
		/// </summary>
		public static readonly DependencyProperty PyramidMarkerTemplateProperty = DependencyProperty.Register(
			PyramidMarkerTemplatePropertyName,
			typeof(DataTemplate),
			typeof(SeriesViewer),
			new PropertyMetadata(null, OnMarkerTemplatePropertyChanged));

		internal const string SquareMarkerTemplatePropertyName = "SquareMarkerTemplate";

		/// <summary>
		/// Identifies the SquareMarkerTemplate dependency property.
		/// </summary>
		public static readonly DependencyProperty SquareMarkerTemplateProperty = DependencyProperty.Register(
			SquareMarkerTemplatePropertyName,
			typeof(DataTemplate),
			typeof(SeriesViewer),
			new PropertyMetadata(null, OnMarkerTemplatePropertyChanged));

		internal const string DiamondMarkerTemplatePropertyName = "DiamondMarkerTemplate";

		/// <summary>
		/// Identifies the DiamondMarkerTemplate dependency property.
		/// </summary>
		public static readonly DependencyProperty DiamondMarkerTemplateProperty = DependencyProperty.Register(
			DiamondMarkerTemplatePropertyName,
			typeof(DataTemplate),
			typeof(SeriesViewer),
			new PropertyMetadata(null, OnMarkerTemplatePropertyChanged));

		internal const string PentagonMarkerTemplatePropertyName = "PentagonMarkerTemplate";

		/// <summary>
		/// Identifies the PentagonMarkerTemplate dependency property.
		/// </summary>
		public static readonly DependencyProperty PentagonMarkerTemplateProperty = DependencyProperty.Register(
			PentagonMarkerTemplatePropertyName,
			typeof(DataTemplate),
			typeof(SeriesViewer),
			new PropertyMetadata(null, OnMarkerTemplatePropertyChanged));

		internal const string HexagonMarkerTemplatePropertyName = "HexagonMarkerTemplate";

		/// <summary>
		/// Identifies the HexagonMarkerTemplate dependency property.
		/// </summary>
		public static readonly DependencyProperty HexagonMarkerTemplateProperty = DependencyProperty.Register(
			HexagonMarkerTemplatePropertyName,
			typeof(DataTemplate),
			typeof(SeriesViewer),
			new PropertyMetadata(null, OnMarkerTemplatePropertyChanged));

		internal const string TetragramMarkerTemplatePropertyName = "TetragramMarkerTemplate";

		/// <summary>
		/// Identifies the TetragramMarkerTemplate dependency property.
		/// </summary>
		public static readonly DependencyProperty TetragramMarkerTemplateProperty = DependencyProperty.Register(
			TetragramMarkerTemplatePropertyName,
			typeof(DataTemplate),
			typeof(SeriesViewer),
			new PropertyMetadata(null, OnMarkerTemplatePropertyChanged));

		internal const string PentagramMarkerTemplatePropertyName = "PentagramMarkerTemplate";

		/// <summary>
		/// Identifies the PentagramMarkerTemplate dependency property.
		/// </summary>
		public static readonly DependencyProperty PentagramMarkerTemplateProperty = DependencyProperty.Register(
			PentagramMarkerTemplatePropertyName,
			typeof(DataTemplate),
			typeof(SeriesViewer),
			new PropertyMetadata(null, OnMarkerTemplatePropertyChanged));

		internal const string HexagramMarkerTemplatePropertyName = "HexagramMarkerTemplate";

		/// <summary>
		/// Identifies the HexagramMarkerTemplate dependency property.
		/// </summary>
		public static readonly DependencyProperty HexagramMarkerTemplateProperty = DependencyProperty.Register(
			HexagramMarkerTemplatePropertyName,
			typeof(DataTemplate),
			typeof(SeriesViewer),
			new PropertyMetadata(null, OnMarkerTemplatePropertyChanged));

		internal const string TitlePropertyName = "Title";

		/// <summary>
		/// Identifies the Title dependency property.
		/// </summary>
		public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(TitlePropertyName,
			typeof(object),
			typeof(SeriesViewer),
			new PropertyMetadata(null, OnTitlePropertyChanged));

		internal const string TitleHorizontalAlignmentPropertyName = "TitleHorizontalAlignment";

		/// <summary>
		/// Identifies the TitleHorizontalAlignment dependency property.
		/// </summary>
		public static readonly DependencyProperty TitleHorizontalAlignmentProperty = DependencyProperty.Register(TitleHorizontalAlignmentPropertyName,
			typeof(ChartHorizontalAlignment),
			typeof(SeriesViewer),
			new PropertyMetadata(ChartHorizontalAlignment.Left, OnTitleHorizontalAlignmentPropertyChanged));

		internal const string SubtitleHorizontalAlignmentPropertyName = "SubtitleHorizontalAlignment";

		/// <summary>
		/// Identifies the SubtitleHorizontalAlignment dependency property.
		/// </summary>
		public static readonly DependencyProperty SubtitleHorizontalAlignmentProperty = DependencyProperty.Register(SubtitleHorizontalAlignmentPropertyName,
			typeof(ChartHorizontalAlignment),
			typeof(SeriesViewer),
			new PropertyMetadata(ChartHorizontalAlignment.Left, OnSubtitleHorizontalAlignmentPropertyChanged));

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
		/// Identifies the Subtitle dependency property.
		/// </summary>
		public static readonly DependencyProperty SubtitleProperty = DependencyProperty.Register(SubtitlePropertyName,
			typeof(object),
			typeof(SeriesViewer),
			new PropertyMetadata(null, OnSubtitlePropertyChanged));

		private ViewerSurfaceUsage _surfaceUsage;

		private bool _mobileMode;
		private bool _actualMobileMode;

		#endregion // Members

		#region SeriesViewer Construction

		internal SeriesViewer() : base()
		{
		}
		#endregion // SeriesViewer Construction

		[DontObfuscate]
		internal bool destroyed = false;

		protected object _widgetLevelSource;

		#region SeriesViewer
		internal const string IsAntiAliasingEnabledDuringInteractionPropertyName = "IsAntiAliasingEnabledDuringInteraction";
		internal const string PixelScalingRatioPropertyName = "PixelScalingRatio";
		internal const string InteractionPixelScalingRatioPropertyName = "InteractionPixelScalingRatio";
		internal protected const string ActualPixelScalingRatioPropertyName = "ActualPixelScalingRatio";
		internal protected const string ActualInteractionPixelScalingRatioPropertyName = "ActualInteractionPixelScalingRatio";
		/// <summary>
		/// This property has no change callback. A new value takes effect only when other code next
		/// reads it.
		/// </summary>
		internal const string ShouldPanOnMaximumZoomPropertyName = "ShouldPanOnMaximumZoom";

		/// <summary>
		/// Identifies the ShouldPanOnMaximumZoom dependency property.
		/// </summary>
		public static readonly DependencyProperty ShouldPanOnMaximumZoomProperty = DependencyProperty.Register(
			ShouldPanOnMaximumZoomPropertyName,
			typeof(bool),
			typeof(SeriesViewer),
			new PropertyMetadata(false));



		protected const string ActualWindowRectPropertyName = "ActualWindowRect";

		/// <summary>
		/// Starts as the unit rectangle, so before any zoom the actual window spans the full 0 to 1
		/// range on both axes.
		/// </summary>
		private Rect _actualWindowRect = new Rect(0, 0, 1, 1);

		private double _actualWindowPositionHorizontal;
		internal const string ActualWindowPositionHorizontalPropertyName = "ActualWindowPositionHorizontal";

		private double _actualWindowPositionVertical;
		internal const string ActualWindowPositionVerticalPropertyName = "ActualWindowPositionVertical";

		private DependencyObject _background;

		[Weak]
		private ContentInfo _backgroundContentInfo;

		private bool _isThumbnailRequired;

		private int _uniqueIndex;

		internal const string PreviewPathStrokePropertyName = "PreviewPathStroke";

		/// <summary>
		/// Identifies the PreviewPathStroke dependency property.
		/// </summary>
		public static readonly DependencyProperty PreviewPathStrokeProperty = DependencyProperty.Register(
			PreviewPathStrokePropertyName,
			typeof(Brush),
			typeof(SeriesViewer),
			new PropertyMetadata(null, OnPreviewPathStrokePropertyChanged));

		internal const string PreviewPathFillPropertyName = "PreviewPathFill";

		/// <summary>
		/// Identifies the PreviewPathFill dependency property.
		/// </summary>
		public static readonly DependencyProperty PreviewPathFillProperty = DependencyProperty.Register(
			PreviewPathFillPropertyName,
			typeof(Brush),
			typeof(SeriesViewer),
			new PropertyMetadata(null, OnPreviewPathFillPropertyChanged));

		/// <summary>
		/// The preview path defaults to 40 percent opacity.
		/// </summary>
		internal const string PreviewPathOpacityPropertyName = "PreviewPathOpacity";

		/// <summary>
		/// Identifies the PreviewPathOpacity dependency property.
		/// </summary>
		public static readonly DependencyProperty PreviewPathOpacityProperty = DependencyProperty.Register(
			PreviewPathOpacityPropertyName,
			typeof(double),
			typeof(SeriesViewer),
			new PropertyMetadata(0.4, OnPreviewPathOpacityPropertyChanged));
		#endregion // SeriesViewer


		#region IWidgetInternalObject Members

		/// <summary>
		/// Each derived viewer supplies its own Windows Forms wrapper. The IWidgetInternalObject
		/// getter uses it when ExternalObject is null.
		/// </summary>
		internal abstract Win.DataVisualization.SeriesViewer CreateExternalObject();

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

		object IWidgetInternalObject.ExternalObject
		{
			// When ExternalObject is null, each read returns the result of a fresh
			// CreateExternalObject call. That result is not stored in the field here, so two reads
			// can yield different wrappers.
			get { return this.ExternalObject ?? CreateExternalObject(); }
		}

		/// <summary>
		/// Left null until assigned. The interface getter falls back to CreateExternalObject while
		/// it is null.
		/// </summary>
		internal Win.DataVisualization.SeriesViewer ExternalObject;
		#endregion

		#region View

		abstract protected SeriesViewerView CreateView();
		internal virtual SeriesViewerView View { get; set; }

		protected internal abstract FontInfo GetFontInfo();

		protected internal abstract Brush GetFontBrush();

		protected internal abstract Brush GetAxisLineBrush();
		#endregion
		private SRProvider _sr;
		private AutomaticSeriesManager _manager;
		private IDataChartToolbarProvider _dataChartToolbarProvider;
		private ISeriesViewerInteractionManager _seriesViewerInteractionManager;
		private SeriesPlotAreaMarginHorizontalMode _actualSeriesPlotAreaMarginHorizontalMode;
		private SeriesPlotAreaMarginVerticalMode _actualSeriesPlotAreaMarginVerticalMode;
	}
}

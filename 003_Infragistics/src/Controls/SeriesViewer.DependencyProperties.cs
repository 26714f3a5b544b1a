/*
 * Registers the dependency properties of SeriesViewer, covering brush palettes, marker defaults
 * and templates, legend and highlighting options, scrollbar styling, the zoom window and its
 * limits, crosshairs, pointer modifiers, titles and the preview path. Each registration gives a
 * value type, a default value and a change callback that passes the property name, old value and
 * new value to RaisePropertyChanged, so every change made through the property system reaches that
 * one method. Most doubles default to NaN, brushes and templates to null, and WindowRect to (0, 0,
 * 1, 1). ZoombarStyle's metadata supplies only the callback and no default.
 */
namespace Infragistics.Controls;

using Infragistics.Controls.Charts;
using Infragistics.Controls.Toolbar;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Input;
using Infragistics.Portable.Runtime;

// Class inheritance:
//      Object
//          Control
//              SeriesViewer

/// <summary>
/// Represents the root element for all Infragistics series viewer elements.
/// </summary>
internal abstract partial class SeriesViewer : Control, IWidgetInternalObject, System.ComponentModel.INotifyPropertyChanged, ILegendOwner, IInternalLegendOwner, IDataLegendTarget, IToolbarTarget {
    #region Constants and Data
        
    /// <summary>
    /// Identifies the <see cref="Brushes"/> property.
    /// </summary>
    public static readonly DependencyProperty BrushesProperty = DependencyProperty.Register(BrushesPropertyName, typeof(BrushCollection), typeof(SeriesViewer),
        new PropertyMetadata(null, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(BrushesPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="Outlines"/> property.
    /// </summary>
    public static readonly DependencyProperty OutlinesProperty = DependencyProperty.Register(OutlinesPropertyName, typeof(BrushCollection), typeof(SeriesViewer),
        new PropertyMetadata(null, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(OutlinesPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="MarkerBrushes"/> property.
    /// </summary>
    public static readonly DependencyProperty MarkerBrushesProperty = DependencyProperty.Register(MarkerBrushesPropertyName, typeof(BrushCollection), typeof(SeriesViewer),
        new PropertyMetadata(null, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(MarkerBrushesPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="MarkerOutlines"/> property.
    /// </summary>
    public static readonly DependencyProperty MarkerOutlinesProperty = DependencyProperty.Register(MarkerOutlinesPropertyName, typeof(BrushCollection), typeof(SeriesViewer),
        new PropertyMetadata(null, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(MarkerOutlinesPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="MarkerAutomaticBehavior"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty MarkerAutomaticBehaviorProperty = DependencyProperty.Register(MarkerAutomaticBehaviorPropertyName, typeof(MarkerAutomaticBehavior), typeof(SeriesViewer),
        new PropertyMetadata(Charts.MarkerAutomaticBehavior.Circle, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(MarkerAutomaticBehaviorPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="Legend"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty LegendProperty = DependencyProperty.Register(LegendPropertyName, typeof(LegendBase), typeof(SeriesViewer),
        new PropertyMetadata(null, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(LegendPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the AnimateSeriesWhenAxisRangeChanges dependency property.
    /// </summary>
    public static readonly DependencyProperty AnimateSeriesWhenAxisRangeChangesProperty = DependencyProperty.Register(AnimateSeriesWhenAxisRangeChangesPropertyName, typeof(bool), typeof(SeriesViewer),
        new PropertyMetadata(false, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(AnimateSeriesWhenAxisRangeChangesPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="IsWindowSyncedToVisibleRange"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty IsWindowSyncedToVisibleRangeProperty = DependencyProperty.Register(IsWindowSyncedToVisibleRangePropertyName, typeof(bool), typeof(SeriesViewer),
        new PropertyMetadata(false, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(IsWindowSyncedToVisibleRangePropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the ShouldSimulateHoverMoveCrosshairPoint dependency property.
    /// </summary>
    public static readonly DependencyProperty ShouldSimulateHoverMoveCrosshairPointProperty = DependencyProperty.Register(ShouldSimulateHoverMoveCrosshairPointPropertyName, typeof(bool), typeof(SeriesViewer),
        new PropertyMetadata(false, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(ShouldSimulateHoverMoveCrosshairPointPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="HighlightingMode"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty HighlightingModeProperty = DependencyProperty.Register(HighlightingModePropertyName, typeof(SeriesHighlightingMode), typeof(SeriesViewer),
        new PropertyMetadata(SeriesHighlightingMode.Auto, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(HighlightingModePropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="HorizontalViewScrollbarMode"/> property.
    /// </summary>
    public static readonly DependencyProperty HorizontalViewScrollbarModeProperty = DependencyProperty.Register(HorizontalViewScrollbarModePropertyName, typeof(SeriesViewerScrollbarMode), typeof(SeriesViewer),
        new PropertyMetadata(SeriesViewerScrollbarMode.None, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(HorizontalViewScrollbarModePropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="VerticalViewScrollbarMode"/> property.
    /// </summary>
    public static readonly DependencyProperty VerticalViewScrollbarModeProperty = DependencyProperty.Register(VerticalViewScrollbarModePropertyName, typeof(SeriesViewerScrollbarMode), typeof(SeriesViewer),
        new PropertyMetadata(SeriesViewerScrollbarMode.None, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(VerticalViewScrollbarModePropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="HorizontalViewScrollbarPosition"/> property.
    /// </summary>
    public static readonly DependencyProperty HorizontalViewScrollbarPositionProperty = DependencyProperty.Register(HorizontalViewScrollbarPositionPropertyName, typeof(SeriesViewerHorizontalScrollbarPosition), typeof(SeriesViewer),
        new PropertyMetadata(SeriesViewerHorizontalScrollbarPosition.Auto, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(HorizontalViewScrollbarPositionPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="VerticalViewScrollbarPosition"/> property.
    /// </summary>
    public static readonly DependencyProperty VerticalViewScrollbarPositionProperty = DependencyProperty.Register(VerticalViewScrollbarPositionPropertyName, typeof(SeriesViewerVerticalScrollbarPosition), typeof(SeriesViewer),
        new PropertyMetadata(SeriesViewerVerticalScrollbarPosition.Auto, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(VerticalViewScrollbarPositionPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="HorizontalViewScrollbarFill"/> property.
    /// </summary>
    public static readonly DependencyProperty HorizontalViewScrollbarFillProperty = DependencyProperty.Register(HorizontalViewScrollbarFillPropertyName, typeof(Brush), typeof(SeriesViewer),
        new PropertyMetadata(null, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(HorizontalViewScrollbarFillPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="HorizontalViewScrollbarOutline"/> property.
    /// </summary>
    public static readonly DependencyProperty HorizontalViewScrollbarOutlineProperty = DependencyProperty.Register(HorizontalViewScrollbarOutlinePropertyName, typeof(Brush), typeof(SeriesViewer),
        new PropertyMetadata(null, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(HorizontalViewScrollbarOutlinePropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="HorizontalViewScrollbarStrokeThickness"/> property.
    /// </summary>
    public static readonly DependencyProperty HorizontalViewScrollbarStrokeThicknessProperty = DependencyProperty.Register(HorizontalViewScrollbarStrokeThicknessPropertyName, typeof(double), typeof(SeriesViewer),
        new PropertyMetadata(double.NaN, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(HorizontalViewScrollbarStrokeThicknessPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="HorizontalViewScrollbarMaxOpacity"/> property.
    /// </summary>
    public static readonly DependencyProperty HorizontalViewScrollbarMaxOpacityProperty = DependencyProperty.Register(HorizontalViewScrollbarMaxOpacityPropertyName, typeof(double), typeof(SeriesViewer),
        new PropertyMetadata(double.NaN, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(HorizontalViewScrollbarMaxOpacityPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="HorizontalViewScrollbarCornerRadius"/> property.
    /// </summary>
    public static readonly DependencyProperty HorizontalViewScrollbarCornerRadiusProperty = DependencyProperty.Register(HorizontalViewScrollbarCornerRadiusPropertyName, typeof(double), typeof(SeriesViewer),
        new PropertyMetadata(double.NaN, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(HorizontalViewScrollbarCornerRadiusPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="HorizontalViewScrollbarHeight"/> property.
    /// </summary>
    public static readonly DependencyProperty HorizontalViewScrollbarHeightProperty = DependencyProperty.Register(HorizontalViewScrollbarHeightPropertyName, typeof(double), typeof(SeriesViewer),
        new PropertyMetadata(double.NaN, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(HorizontalViewScrollbarHeightPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="HorizontalViewScrollbarInset"/> property.
    /// </summary>
    public static readonly DependencyProperty HorizontalViewScrollbarInsetProperty = DependencyProperty.Register(HorizontalViewScrollbarInsetPropertyName, typeof(double), typeof(SeriesViewer),
        new PropertyMetadata(double.NaN, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(HorizontalViewScrollbarInsetPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="HorizontalViewScrollbarTrackStartInset"/> property.
    /// </summary>
    public static readonly DependencyProperty HorizontalViewScrollbarTrackStartInsetProperty = DependencyProperty.Register(HorizontalViewScrollbarTrackStartInsetPropertyName, typeof(double), typeof(SeriesViewer),
        new PropertyMetadata(double.NaN, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(HorizontalViewScrollbarTrackStartInsetPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="HorizontalViewScrollbarTrackEndInset"/> property.
    /// </summary>
    public static readonly DependencyProperty HorizontalViewScrollbarTrackEndInsetProperty = DependencyProperty.Register(HorizontalViewScrollbarTrackEndInsetPropertyName, typeof(double), typeof(SeriesViewer),
        new PropertyMetadata(double.NaN, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(HorizontalViewScrollbarTrackEndInsetPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="HorizontalViewScrollbarShouldAddAutoTrackInsets"/> property.
    /// </summary>
    public static readonly DependencyProperty HorizontalViewScrollbarShouldAddAutoTrackInsetsProperty = DependencyProperty.Register(HorizontalViewScrollbarShouldAddAutoTrackInsetsPropertyName, typeof(bool), typeof(SeriesViewer),
        new PropertyMetadata(true, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(HorizontalViewScrollbarShouldAddAutoTrackInsetsPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="VerticalViewScrollbarFill"/> property.
    /// </summary>
    public static readonly DependencyProperty VerticalViewScrollbarFillProperty = DependencyProperty.Register(VerticalViewScrollbarFillPropertyName, typeof(Brush), typeof(SeriesViewer),
        new PropertyMetadata(null, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(VerticalViewScrollbarFillPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="VerticalViewScrollbarOutline"/> property.
    /// </summary>
    public static readonly DependencyProperty VerticalViewScrollbarOutlineProperty = DependencyProperty.Register(VerticalViewScrollbarOutlinePropertyName, typeof(Brush), typeof(SeriesViewer),
        new PropertyMetadata(null, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(VerticalViewScrollbarOutlinePropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="VerticalViewScrollbarStrokeThickness"/> property.
    /// </summary>
    public static readonly DependencyProperty VerticalViewScrollbarStrokeThicknessProperty = DependencyProperty.Register(VerticalViewScrollbarStrokeThicknessPropertyName, typeof(double), typeof(SeriesViewer),
        new PropertyMetadata(double.NaN, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(VerticalViewScrollbarStrokeThicknessPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="VerticalViewScrollbarMaxOpacity"/> property.
    /// </summary>
    public static readonly DependencyProperty VerticalViewScrollbarMaxOpacityProperty = DependencyProperty.Register(VerticalViewScrollbarMaxOpacityPropertyName, typeof(double), typeof(SeriesViewer),
        new PropertyMetadata(double.NaN, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(VerticalViewScrollbarMaxOpacityPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="VerticalViewScrollbarCornerRadius"/> property.
    /// </summary>
    public static readonly DependencyProperty VerticalViewScrollbarCornerRadiusProperty = DependencyProperty.Register(VerticalViewScrollbarCornerRadiusPropertyName, typeof(double), typeof(SeriesViewer),
        new PropertyMetadata(double.NaN, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(VerticalViewScrollbarCornerRadiusPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="VerticalViewScrollbarWidth"/> property.
    /// </summary>
    public static readonly DependencyProperty VerticalViewScrollbarWidthProperty = DependencyProperty.Register(VerticalViewScrollbarWidthPropertyName, typeof(double), typeof(SeriesViewer),
        new PropertyMetadata(double.NaN, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(VerticalViewScrollbarWidthPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="VerticalViewScrollbarInset"/> property.
    /// </summary>
    public static readonly DependencyProperty VerticalViewScrollbarInsetProperty = DependencyProperty.Register(VerticalViewScrollbarInsetPropertyName, typeof(double), typeof(SeriesViewer),
        new PropertyMetadata(double.NaN, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(VerticalViewScrollbarInsetPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="VerticalViewScrollbarTrackStartInset"/> property.
    /// </summary>
    public static readonly DependencyProperty VerticalViewScrollbarTrackStartInsetProperty = DependencyProperty.Register(VerticalViewScrollbarTrackStartInsetPropertyName, typeof(double), typeof(SeriesViewer),
        new PropertyMetadata(double.NaN, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(VerticalViewScrollbarTrackStartInsetPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="VerticalViewScrollbarTrackEndInset"/> property.
    /// </summary>
    public static readonly DependencyProperty VerticalViewScrollbarTrackEndInsetProperty = DependencyProperty.Register(VerticalViewScrollbarTrackEndInsetPropertyName, typeof(double), typeof(SeriesViewer),
        new PropertyMetadata(double.NaN, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(VerticalViewScrollbarTrackEndInsetPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="VerticalViewScrollbarShouldAddAutoTrackInsets"/> property.
    /// </summary>
    public static readonly DependencyProperty VerticalViewScrollbarShouldAddAutoTrackInsetsProperty = DependencyProperty.Register(VerticalViewScrollbarShouldAddAutoTrackInsetsPropertyName, typeof(bool), typeof(SeriesViewer),
        new PropertyMetadata(true, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(VerticalViewScrollbarShouldAddAutoTrackInsetsPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="HighlightingBehavior"/> property.
    /// </summary>
    public static readonly DependencyProperty HighlightingBehaviorProperty = DependencyProperty.Register(HighlightingBehaviorPropertyName, typeof(SeriesHighlightingBehavior), typeof(SeriesViewer),
        new PropertyMetadata(SeriesHighlightingBehavior.Auto, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(HighlightingBehaviorPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="LegendHighlightingMode"/> property.
    /// </summary>
    public static readonly DependencyProperty LegendHighlightingModeProperty = DependencyProperty.Register(LegendHighlightingModePropertyName, typeof(LegendHighlightingMode), typeof(SeriesViewer),
        new PropertyMetadata(Charts.LegendHighlightingMode.Auto, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(LegendHighlightingModePropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="LegendItemBadgeShape"/> property.
    /// </summary>
    public static readonly DependencyProperty LegendItemBadgeShapeProperty = DependencyProperty.Register(LegendItemBadgeShapePropertyName, typeof(LegendItemBadgeShape), typeof(SeriesViewer),
        new PropertyMetadata(Charts.LegendItemBadgeShape.Automatic, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(LegendItemBadgeShapePropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="LegendItemBadgeMode"/> property.
    /// </summary>
    public static readonly DependencyProperty LegendItemBadgeModeProperty = DependencyProperty.Register(LegendItemBadgeModePropertyName, typeof(LegendItemBadgeMode), typeof(SeriesViewer),
        new PropertyMetadata(Charts.LegendItemBadgeMode.MatchSeries, (sender, e) => (sender as SeriesViewer).RaisePropertyChanged(LegendItemBadgeModePropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="WindowRect"/> dependency property
    /// </summary>
    public static readonly DependencyProperty WindowRectProperty = DependencyProperty.Register(WindowRectPropertyName, typeof(Rect), typeof(SeriesViewer),
        new PropertyMetadata(new Rect(0, 0, 1, 1), (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(WindowRectPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="UseTiledZooming"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty UseTiledZoomingProperty = DependencyProperty.Register(UseTiledZoomingPropertyName, typeof(bool), typeof(SeriesViewer),
        new PropertyMetadata(false, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(UseTiledZoomingPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="PreferHigherResolutionTiles"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty PreferHigherResolutionTilesProperty = DependencyProperty.Register(PreferHigherResolutionTilesPropertyName, typeof(bool), typeof(SeriesViewer),
        new PropertyMetadata(false, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(PreferHigherResolutionTilesPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="ZoomTileCacheSize"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty ZoomTileCacheSizeProperty = DependencyProperty.Register(ZoomTileCacheSizePropertyName, typeof(int), typeof(SeriesViewer),
        new PropertyMetadata(DefaultZoomCacheSize, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(ZoomTileCacheSizePropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="HighlightingTransitionDuration"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty HighlightingTransitionDurationProperty = DependencyProperty.Register(HighlightingTransitionDurationPropertyName, typeof(int), typeof(SeriesViewer),
        new PropertyMetadata(300, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(HighlightingTransitionDurationPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="ScrollbarsAnimationDuration"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty ScrollbarsAnimationDurationProperty = DependencyProperty.Register(ScrollbarsAnimationDurationPropertyName, typeof(int), typeof(SeriesViewer),
        new PropertyMetadata(300, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(ScrollbarsAnimationDurationPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="IsPagePanningAllowed"/> dependency property
    /// </summary>
    public static readonly DependencyProperty IsPagePanningAllowedProperty = DependencyProperty.Register(IsPagePanningAllowedPropertyName, typeof(bool), typeof(SeriesViewer),
        new PropertyMetadata(true, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(IsPagePanningAllowedPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="IsSurfaceInteractionDisabled"/> dependency property
    /// </summary>
    public static readonly DependencyProperty IsSurfaceInteractionDisabledProperty = DependencyProperty.Register(IsSurfaceInteractionDisabledPropertyName, typeof(bool), typeof(SeriesViewer),
        new PropertyMetadata(false, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(IsSurfaceInteractionDisabledPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="WindowResponse"/> dependency property
    /// </summary>
    public static readonly DependencyProperty WindowResponseProperty = DependencyProperty.Register(WindowResponsePropertyName, typeof(WindowResponse), typeof(SeriesViewer),
        new PropertyMetadata(Charts.WindowResponse.Immediate, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(WindowResponsePropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="WindowRectMinWidth"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty WindowRectMinWidthProperty = DependencyProperty.Register(WindowRectMinWidthPropertyName, typeof(double), typeof(SeriesViewer),
        new PropertyMetadata(double.NaN, (o, e) => ((SeriesViewer)o).RaisePropertyChanged(WindowRectMinWidthPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="WindowRectMinHeight"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty WindowRectMinHeightProperty = DependencyProperty.Register(WindowRectMinHeightPropertyName, typeof(double), typeof(SeriesViewer),
        new PropertyMetadata(double.NaN, (o, e) => ((SeriesViewer)o).RaisePropertyChanged(WindowRectMinHeightPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="WindowSizeMinWidth"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty WindowSizeMinWidthProperty = DependencyProperty.Register(WindowSizeMinWidthPropertyName, typeof(double), typeof(SeriesViewer),
        new PropertyMetadata(double.NaN, (o, e) => ((SeriesViewer)o).RaisePropertyChanged(WindowSizeMinWidthPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="WindowSizeMinHeight"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty WindowSizeMinHeightProperty = DependencyProperty.Register(WindowSizeMinHeightPropertyName, typeof(double), typeof(SeriesViewer),
        new PropertyMetadata(double.NaN, (o, e) => ((SeriesViewer)o).RaisePropertyChanged(WindowSizeMinHeightPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="OverviewPlusDetailPaneVisibility"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty OverviewPlusDetailPaneVisibilityProperty = DependencyProperty.Register(OverviewPlusDetailPaneVisibilityPropertyName, typeof(Visibility), typeof(SeriesViewer),
        new PropertyMetadata(Visibility.Collapsed, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(OverviewPlusDetailPaneVisibilityPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="CrosshairVisibility"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty CrosshairVisibilityProperty = DependencyProperty.Register(CrosshairVisibilityPropertyName, typeof(Visibility), typeof(SeriesViewer),
        new PropertyMetadata(Visibility.Visible, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(CrosshairVisibilityPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="HorizontalCrosshairBrush"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty HorizontalCrosshairBrushProperty = DependencyProperty.Register(HorizontalCrosshairBrushPropertyName, typeof(Brush), typeof(SeriesViewer),
        new PropertyMetadata(null, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(HorizontalCrosshairBrushPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="VerticalCrosshairBrush"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty VerticalCrosshairBrushProperty = DependencyProperty.Register(VerticalCrosshairBrushPropertyName, typeof(Brush), typeof(SeriesViewer),
        new PropertyMetadata(null, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(VerticalCrosshairBrushPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="ZoomCoercionMode"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty ZoomCoercionModeProperty = DependencyProperty.Register(ZoomCoercionModePropertyName, typeof(ZoomCoercionMode), typeof(SeriesViewer),
        new PropertyMetadata(Charts.ZoomCoercionMode.Auto, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(ZoomCoercionModePropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="PlotAreaBorderBrush"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty PlotAreaBorderBrushProperty = DependencyProperty.Register(PlotAreaBorderBrushPropertyName, typeof(Brush), typeof(SeriesViewer),
        new PropertyMetadata(null, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(PlotAreaBorderBrushPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="ActualPlotAreaBorderBrush"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty ActualPlotAreaBorderBrushProperty = DependencyProperty.Register(ActualPlotAreaBorderBrushPropertyName, typeof(Brush), typeof(SeriesViewer),
        new PropertyMetadata(null, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(ActualPlotAreaBorderBrushPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="PlotAreaBackground"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty PlotAreaBackgroundProperty = DependencyProperty.Register(PlotAreaBackgroundPropertyName, typeof(Brush), typeof(SeriesViewer),
        new PropertyMetadata(null, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(PlotAreaBackgroundPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="DefaultInteraction"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty DefaultInteractionProperty = DependencyProperty.Register(DefaultInteractionPropertyName, typeof(InteractionState), typeof(SeriesViewer),
        new PropertyMetadata(InteractionState.Auto, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(DefaultInteractionPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="RightButtonDefaultInteraction"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty RightButtonDefaultInteractionProperty = DependencyProperty.Register(RightButtonDefaultInteractionPropertyName, typeof(InteractionState), typeof(SeriesViewer),
        new PropertyMetadata(InteractionState.Auto, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(RightButtonDefaultInteractionPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="DragModifier"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty DragModifierProperty = DependencyProperty.Register(DragModifierPropertyName, typeof(ModifierKeys), typeof(SeriesViewer),
        new PropertyMetadata(ModifierKeys.Control, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(DragModifierPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="PanModifier"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty PanModifierProperty = DependencyProperty.Register(PanModifierPropertyName, typeof(ModifierKeys), typeof(SeriesViewer),
        new PropertyMetadata(ModifierKeys.Shift, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(PanModifierPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="WindowPositionHorizontal"/> dependency property
    /// </summary>
    public static readonly DependencyProperty WindowPositionHorizontalProperty = DependencyProperty.Register(WindowPositionHorizontalPropertyName, typeof(double), typeof(SeriesViewer),
        new PropertyMetadata(double.NaN, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(WindowPositionHorizontalPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="WindowPositionVertical"/> dependency property
    /// </summary>
    public static readonly DependencyProperty WindowPositionVerticalProperty = DependencyProperty.Register(WindowPositionVerticalPropertyName, typeof(double), typeof(SeriesViewer),
        new PropertyMetadata(double.NaN, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(WindowPositionVerticalPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="ZoombarStyle"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty ZoombarStyleProperty = DependencyProperty.Register(ZoombarStylePropertyName, typeof(Style), typeof(SeriesViewer),
        new PropertyMetadata((sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(ZoombarStylePropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="CircleMarkerTemplate"/> property.
    /// </summary>
    public static readonly DependencyProperty CircleMarkerTemplateProperty = DependencyProperty.Register(CircleMarkerTemplatePropertyName, typeof(DataTemplate), typeof(SeriesViewer),
        new PropertyMetadata(null, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(CircleMarkerTemplatePropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="TriangleMarkerTemplate"/> property.
    /// </summary>
    public static readonly DependencyProperty TriangleMarkerTemplateProperty = DependencyProperty.Register(TriangleMarkerTemplatePropertyName, typeof(DataTemplate), typeof(SeriesViewer),
        new PropertyMetadata(null, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(TriangleMarkerTemplatePropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="PyramidMarkerTemplate"/> property.
    /// </summary>
    public static readonly DependencyProperty PyramidMarkerTemplateProperty = DependencyProperty.Register(PyramidMarkerTemplatePropertyName, typeof(DataTemplate), typeof(SeriesViewer),
        new PropertyMetadata(null, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(PyramidMarkerTemplatePropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="SquareMarkerTemplate"/> property.
    /// </summary>
    public static readonly DependencyProperty SquareMarkerTemplateProperty = DependencyProperty.Register(SquareMarkerTemplatePropertyName, typeof(DataTemplate), typeof(SeriesViewer),
        new PropertyMetadata(null, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(SquareMarkerTemplatePropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="DiamondMarkerTemplate"/> property.
    /// </summary>
    public static readonly DependencyProperty DiamondMarkerTemplateProperty = DependencyProperty.Register(DiamondMarkerTemplatePropertyName, typeof(DataTemplate), typeof(SeriesViewer),
        new PropertyMetadata(null, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(DiamondMarkerTemplatePropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="PentagonMarkerTemplate"/> property.
    /// </summary>
    public static readonly DependencyProperty PentagonMarkerTemplateProperty = DependencyProperty.Register(PentagonMarkerTemplatePropertyName, typeof(DataTemplate), typeof(SeriesViewer),
        new PropertyMetadata(null, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(PentagonMarkerTemplatePropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="HexagonMarkerTemplate"/> property.
    /// </summary>
    public static readonly DependencyProperty HexagonMarkerTemplateProperty = DependencyProperty.Register(HexagonMarkerTemplatePropertyName, typeof(DataTemplate), typeof(SeriesViewer),
        new PropertyMetadata(null, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(HexagonMarkerTemplatePropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="TetragramMarkerTemplate"/> property.
    /// </summary>
    public static readonly DependencyProperty TetragramMarkerTemplateProperty = DependencyProperty.Register(TetragramMarkerTemplatePropertyName, typeof(DataTemplate), typeof(SeriesViewer),
        new PropertyMetadata(null, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(TetragramMarkerTemplatePropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="PentagramMarkerTemplate"/> property.
    /// </summary>
    public static readonly DependencyProperty PentagramMarkerTemplateProperty = DependencyProperty.Register(PentagramMarkerTemplatePropertyName, typeof(DataTemplate), typeof(SeriesViewer),
        new PropertyMetadata(null, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(PentagramMarkerTemplatePropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="HexagramMarkerTemplate"/> property.
    /// </summary>
    public static readonly DependencyProperty HexagramMarkerTemplateProperty = DependencyProperty.Register(HexagramMarkerTemplatePropertyName, typeof(DataTemplate), typeof(SeriesViewer),
        new PropertyMetadata(null, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(HexagramMarkerTemplatePropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="Title"/> property.
    /// </summary>
    public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(TitlePropertyName, typeof(string), typeof(SeriesViewer),
        new PropertyMetadata(null, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(TitlePropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="TitleHorizontalAlignment"/> property.
    /// </summary>
    public static readonly DependencyProperty TitleHorizontalAlignmentProperty = DependencyProperty.Register(TitleHorizontalAlignmentPropertyName, typeof(HorizontalAlignment), typeof(SeriesViewer),
        new PropertyMetadata(HorizontalAlignment.Center, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(TitleHorizontalAlignmentPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="SubtitleHorizontalAlignment"/> property.
    /// </summary>
    public static readonly DependencyProperty SubtitleHorizontalAlignmentProperty = DependencyProperty.Register(SubtitleHorizontalAlignmentPropertyName, typeof(HorizontalAlignment), typeof(SeriesViewer),
        new PropertyMetadata(HorizontalAlignment.Center, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(SubtitleHorizontalAlignmentPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="Subtitle"/> property.
    /// </summary>
    public static readonly DependencyProperty SubtitleProperty = DependencyProperty.Register(SubtitlePropertyName, typeof(string), typeof(SeriesViewer),
        new PropertyMetadata(null, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(SubtitlePropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="ShouldPanOnMaximumZoom"/> property.
    /// </summary>
    public static readonly DependencyProperty ShouldPanOnMaximumZoomProperty = DependencyProperty.Register(ShouldPanOnMaximumZoomPropertyName, typeof(bool), typeof(SeriesViewer),
        new PropertyMetadata(true, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(ShouldPanOnMaximumZoomPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="PreviewPathStroke"/> property.
    /// </summary>
    public static readonly DependencyProperty PreviewPathStrokeProperty = DependencyProperty.Register(PreviewPathStrokePropertyName, typeof(Brush), typeof(SeriesViewer),
        new PropertyMetadata(null, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(PreviewPathStrokePropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="PreviewPathFill"/> property.
    /// </summary>
    public static readonly DependencyProperty PreviewPathFillProperty = DependencyProperty.Register(PreviewPathFillPropertyName, typeof(Brush), typeof(SeriesViewer),
        new PropertyMetadata(null, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(PreviewPathFillPropertyName, e.OldValue, e.NewValue)));

    /// <summary>
    /// Identifies the <see cref="PreviewPathOpacity"/> property.
    /// </summary>
    public static readonly DependencyProperty PreviewPathOpacityProperty = DependencyProperty.Register(PreviewPathOpacityPropertyName, typeof(double), typeof(SeriesViewer),
        new PropertyMetadata(double.NaN, (sender, e) => ((SeriesViewer)sender).RaisePropertyChanged(PreviewPathOpacityPropertyName, e.OldValue, e.NewValue)));
    #endregion

    /// <summary>
    /// C# runs this static constructor once, before the first instance of SeriesViewer is created
    /// or any static member is used. It runs after the class's static field initializers, including
    /// every DependencyProperty.Register call above, so all properties are already registered when
    /// this body executes.
    /// </summary>
    static SeriesViewer() {
        // The width and height of 1 starting at the origin cover 0 to 1 on both axes. That is the
        // same rectangle the WindowRect property uses as its default metadata value.
        StandardRect = new Rect(0, 0, 1, 1);
    }
}

// Stand-in for the chart engine's SeriesViewerView: the view half of a series viewer (chart).
using System;
using System.Collections.Generic;
using Infragistics.Controls.Charts;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Point = Infragistics.Portable.Point;
using Rect = Infragistics.Portable.Rect;
using Size = Infragistics.Portable.Size;

namespace Infragistics.Controls
{
    internal class SeriesViewerView
    {
        public SeriesViewerView(SeriesViewer model)
        {
            this.Model = model;
        }

        public SeriesViewer Model { get; private set; }

        protected virtual void PreRenderOverride()
        {
        }

        protected virtual void RenderOverride()
        {
        }

        protected internal virtual void SetDefaultBrushes()
        {
        }

        public void ViewportChanged(Rect viewport)
        {
        }

        public void OnDetachedFromUI()
        {
        }

        public void OnAttachedToUI()
        {
        }

        public void UpdateInfoBoxYTranslation(double y)
        {
        }

        public void HideInfoBox()
        {
        }

        public Infragistics.Portable.Controls.EventProxy EventProxy { get; set; }

        public InteractionState ResolveDefaultInteraction(bool isFinger)
        {
            return default(InteractionState);
        }

        public double ActualLeftMargin { get; set; }

        public double ActualRightMargin { get; set; }

        public void ResetWindowRect()
        {
        }

        public void RemoveAxis(Axis axis)
        {
        }

        public void RemoveLabelPanel(Axis axis)
        {
        }

        public void AttachAxis(Axis axis)
        {
        }

        public void AddLabelPanel(Axis axis)
        {
        }

        public void StyleUpdated()
        {
        }

        public SeriesViewerViewManager ViewManager { get; set; }

        public static List<Series> GetAllSeries(Series series)
        {
            return default(List<Series>);
        }

        public void OnTitlesChanged()
        {
        }

        public void OnTitleAlignmentChanged(object oldValue, object newValue)
        {
        }

        public void OnSubtitleAlignmentChanged(object oldValue, object newValue)
        {
        }

        public void OnPreviewPathChanged()
        {
        }

        public void PixelScalingRatioChanged()
        {
        }

        public void IsPagePanningAllowedChanged()
        {
        }

        public void OnIsInteractionDisabledChanged()
        {
        }

        public void OnPlotAreaBackgroundChanged(Brush background)
        {
        }

        public void OverviewPlusDetailPaneVisibilityChanged()
        {
        }

        public void UpdateOverviewPlusDetailRects()
        {
        }

        public void OnActualHitTestModeChanged()
        {
        }

        public AxisTitlePosition GetDefaultHorizontalAxisTitlePosition(Axis axis)
        {
            return default(AxisTitlePosition);
        }

        public AxisTitlePosition GetDefaultVerticalAxisTitlePosition(Axis axis)
        {
            return default(AxisTitlePosition);
        }

        public Thickness GetDefaultHorizontalAxisTitleMargin()
        {
            return default(Thickness);
        }

        public Thickness GetDefaultVerticalAxisTitleMargin()
        {
            return default(Thickness);
        }

        public double FontHeight { get; set; }

        public void OnContainerProvided(object container)
        {
        }

        public bool ShouldMergeOverlayContext { get; set; }

        public void OnContainerResized(double width, double height)
        {
        }

        public void NotifyContainerResized()
        {
        }

        public Rect GetContainerRect()
        {
            return default(Rect);
        }

        public void EnsureCorrectSize()
        {
        }

        public Point GetContainerOffsets()
        {
            return default(Point);
        }

        public Infragistics.Portable.FontInfo GetDefaultVerticalAxisFont()
        {
            return default(Infragistics.Portable.FontInfo);
        }

        public Infragistics.Portable.FontInfo GetDefaultHorizontalAxisFont()
        {
            return default(Infragistics.Portable.FontInfo);
        }

        public Brush GetDefaultHorizontalAxisColor()
        {
            return default(Brush);
        }

        public Brush GetDefaultVerticalAxisColor()
        {
            return default(Brush);
        }

        public void AttachSeries(Series series)
        {
        }

        public void RemoveSeries(Series series)
        {
        }

        public void HidePreviewPath()
        {
        }

        public void UpdatePreviewPath(Rect viewport, Rect previewRect)
        {
        }

        public void ShowPreviewPath()
        {
        }

        public void HideTooltip()
        {
        }

        public void UpdateZoombars(object windowRect)
        {
        }

        public void DisplayZoomTiles(Dictionary<object, ITileZoomTile> persistentTiles, List<ITileZoomTile> newTiles, double tileSize)
        {
        }

        public void CancelMouseInteractions()
        {
        }

        public void HideDragPath()
        {
        }

        public object AcquireTileContent(Rect window, TileZoomTile tile, double tileSize)
        {
            return default(object);
        }

        public void Resize()
        {
        }

        public void DestroyAllTileContent()
        {
        }

        public void HideZoomTiles()
        {
        }

        public void DestroyTileContent(TileZoomTile tile)
        {
        }

        public void OnInit()
        {
        }

        public void CreateLayout()
        {
        }

        public void InitializeScalingRatio()
        {
        }

        public bool SeriesAttached(Series series)
        {
            return default(bool);
        }

        /// <summary>
        /// In this stub the method returns null rather than the engine view's context for running
        /// actions now, later or after a delay, so any caller that schedules work through it has no
        /// context to schedule on.
        /// </summary>
        public Infragistics.Controls.IExecutionContext GetExecutionContext()
        {
            return default(Infragistics.Controls.IExecutionContext);
        }

        public double ContainerWidth { get; set; }

        public double ContainerHeight { get; set; }

        public Rect GetContentArea()
        {
            return default(Rect);
        }

        public double ActualTopMargin { get; set; }

        public double ActualBottomMargin { get; set; }

        public Thickness GetTitleMargin()
        {
            return default(Thickness);
        }

        public Infragistics.Portable.Components.UI.Controls.TextBlock TitleText { get; set; }

        public object GetTitleAlignment()
        {
            return default(object);
        }

        public Infragistics.Portable.FontInfo GetTitleFont()
        {
            return default(Infragistics.Portable.FontInfo);
        }

        public Infragistics.Portable.Components.UI.Controls.TextBlock SubTitleText { get; set; }

        public object GetSubtitleAlignment()
        {
            return default(object);
        }

        public Infragistics.Portable.FontInfo GetSubtitleFont()
        {
            return default(Infragistics.Portable.FontInfo);
        }

        public Thickness GetSubtitleMargin()
        {
            return default(Thickness);
        }

        public void EnsureContainerPropagated(object container)
        {
        }

        public bool UseDeltaZoom { get; set; }

        public Infragistics.Portable.Controls.CanvasRenderScheduler OverlayScheduler { get; set; }

        public void UpdateCurrentFontHeight()
        {
        }

        public bool ShouldInteractForDirection(Point point)
        {
            return true;
        }

        public void ProvideBackgroundContext(Infragistics.RenderingContext backgroundContext)
        {
        }

        public Infragistics.RenderingContext MainContext { get; set; }

        public Infragistics.RenderingContext HitContext { get; set; }

        public void MakeDirty()
        {
        }

        public void PropagateHitContext(Infragistics.RenderingContext hitContext)
        {
        }

        public bool RequiresBackground { get; set; }

        public Series GetCurrentSeriesOver()
        {
            return default(Series);
        }

        /// <summary>
        /// This stub sets context to its default and returns null, so hit testing here never finds
        /// a series, whereas the engine's view looks up the series under the given point.
        /// </summary>
        public Series GetHitSeries(Point point, bool forceUpdate, out DataContext context, bool isFinger)
        {
            context = default;
            return default(Series);
        }

        public RenderingContext OverlayContext { get; set; }

        public void UpdateVerticalCrosshair(double x1, double y1, double x2, double y2)
        {
        }

        public void ShowVerticalCrosshair()
        {
        }

        public void UpdateInfoBoxXTranslation(double x)
        {
        }

        public void HideVerticalCrosshair()
        {
        }

        public void UpdateHorizontalCrosshair(double x1, double y1, double x2, double y2)
        {
        }

        public void ShowHorizontalCrosshair()
        {
        }

        public void HideHorizontalCrosshair()
        {
        }

        public void SetDefaultCursor()
        {
        }

        public void GoToIdleState()
        {
        }

        public void SetHandCursor()
        {
        }

        public void GoToDraggingVisualState()
        {
        }

        public void GoToPanningVisualState()
        {
        }

        public void ClearInfoBox(bool verticalBox)
        {
        }

        public void AddToInfoBox(object control)
        {
        }

        public void ShowInfoBox()
        {
        }

        public void PlotAreaCaptureMouse()
        {
        }

        public Infragistics.Portable.Input.ModifierKeys CurrentModifiers { get; set; }

        public void FocusChart()
        {
        }

        public void ShowDragPath()
        {
        }

        public void UpdateDragPath(Rect dragRect)
        {
        }

        public void OnZoomPanInteractionStarting()
        {
        }

        public void OnZoomPanInteractionEnding()
        {
        }

        public void CancelDeferredCacheClear()
        {
        }

        public void CancelEndToTiledZoom()
        {
        }

        public void OnTileZoomEnding()
        {
        }

        public void DeferCacheClear()
        {
        }

        public void CheckInteractionCompleted(Point point)
        {
        }

        public void CompleteMouseCapture()
        {
        }

        public void DeferEndToTiledZoom(int delay)
        {
        }

        public List<Axis> AttachedAxes { get; set; }

        public Line VerticalCrosshairLine { get; set; }

        public Line HorizontalCrosshairLine { get; set; }
    }
}

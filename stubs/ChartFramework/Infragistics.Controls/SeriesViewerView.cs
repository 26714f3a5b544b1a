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

        public void ViewportChanged(Rect arg0)
        {
        }

        public void OnDetachedFromUI()
        {
        }

        public void OnAttachedToUI()
        {
        }

        public void UpdateInfoBoxYTranslation(double arg0)
        {
        }

        public void HideInfoBox()
        {
        }

        public Infragistics.Portable.Controls.EventProxy EventProxy { get; set; }

        public InteractionState ResolveDefaultInteraction(bool arg0)
        {
            return default(InteractionState);
        }

        public double ActualLeftMargin { get; set; }

        public double ActualRightMargin { get; set; }

        public void ResetWindowRect()
        {
        }

        public void RemoveAxis(Axis arg0)
        {
        }

        public void RemoveLabelPanel(Axis arg0)
        {
        }

        public void AttachAxis(Axis arg0)
        {
        }

        public void AddLabelPanel(Axis arg0)
        {
        }

        public void StyleUpdated()
        {
        }

        public SeriesViewerViewManager ViewManager { get; set; }

        public static List<Series> GetAllSeries(Series arg0)
        {
            return default(List<Series>);
        }

        public void OnTitlesChanged()
        {
        }

        public void OnTitleAlignmentChanged(object arg0, object arg1)
        {
        }

        public void OnSubtitleAlignmentChanged(object arg0, object arg1)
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

        public void OnPlotAreaBackgroundChanged(Brush arg0)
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

        public AxisTitlePosition GetDefaultHorizontalAxisTitlePosition(Axis arg0)
        {
            return default(AxisTitlePosition);
        }

        public AxisTitlePosition GetDefaultVerticalAxisTitlePosition(Axis arg0)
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

        public void OnContainerProvided(object arg0)
        {
        }

        public bool ShouldMergeOverlayContext { get; set; }

        public void OnContainerResized(double arg0, double arg1)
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

        public void AttachSeries(Series arg0)
        {
        }

        public void RemoveSeries(Series arg0)
        {
        }

        public void HidePreviewPath()
        {
        }

        public void UpdatePreviewPath(Rect arg0, Rect arg1)
        {
        }

        public void ShowPreviewPath()
        {
        }

        public void HideTooltip()
        {
        }

        public void UpdateZoombars(object arg0)
        {
        }

        public void DisplayZoomTiles(Dictionary<object, ITileZoomTile> arg0, List<ITileZoomTile> arg1, double arg2)
        {
        }

        public void CancelMouseInteractions()
        {
        }

        public void HideDragPath()
        {
        }

        public object AcquireTileContent(Rect arg0, TileZoomTile arg1, double arg2)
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

        public void DestroyTileContent(TileZoomTile arg0)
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

        public bool SeriesAttached(Series arg0)
        {
            return default(bool);
        }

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

        public void EnsureContainerPropagated(object arg0)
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

        public void ProvideBackgroundContext(Infragistics.RenderingContext arg0)
        {
        }

        public Infragistics.RenderingContext MainContext { get; set; }

        public Infragistics.RenderingContext HitContext { get; set; }

        public void MakeDirty()
        {
        }

        public void PropagateHitContext(Infragistics.RenderingContext arg0)
        {
        }

        public bool RequiresBackground { get; set; }

        public Series GetCurrentSeriesOver()
        {
            return default(Series);
        }

        public Series GetHitSeries(Point arg0, bool arg1, out DataContext arg2, bool arg3)
        {
            arg2 = default;
            return default(Series);
        }

        public RenderingContext OverlayContext { get; set; }

        public void UpdateVerticalCrosshair(double arg0, double arg1, double arg2, double arg3)
        {
        }

        public void ShowVerticalCrosshair()
        {
        }

        public void UpdateInfoBoxXTranslation(double arg0)
        {
        }

        public void HideVerticalCrosshair()
        {
        }

        public void UpdateHorizontalCrosshair(double arg0, double arg1, double arg2, double arg3)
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

        public void ClearInfoBox(bool arg0)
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

        public void UpdateDragPath(Rect arg0)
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

        public void CheckInteractionCompleted(Point arg0)
        {
        }

        public void CompleteMouseCapture()
        {
        }

        public void DeferEndToTiledZoom(int arg0)
        {
        }

        public List<Axis> AttachedAxes { get; set; }

        public Line VerticalCrosshairLine { get; set; }

        public Line HorizontalCrosshairLine { get; set; }
    }
}

// Stand-in for the chart engine's SeriesViewerScrollbarManager: shows and hides the chart scroll bars; this stand-in keeps the settings and draws no scroll bars.
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable.Graphics.Shapes;
using Point = Infragistics.Portable.Point;
using Rect = Infragistics.Portable.Rect;
using Size = Infragistics.Portable.Size;

namespace Infragistics.Controls.Charts
{
    internal class SeriesViewerScrollbarManager : ISeriesViewerScrollbarManager
    {
        public IExecutionContext ExecutionContext { get; set; }

        public DoubleAnimator Animator { get; set; }

        public SeriesViewer Owner { get; set; }

        public SeriesViewerScrollbarMode HorizontalScrollbarMode { get; private set; }

        public SeriesViewerScrollbarMode VerticalScrollbarMode { get; private set; }

        public SeriesViewerVerticalScrollbarPosition VerticalScrollbarPosition { get; private set; }

        public SeriesViewerHorizontalScrollbarPosition HorizontalScrollbarPosition { get; private set; }

        public void OnHorizontalScrollbarModeChanged(SeriesViewerScrollbarMode mode)
        {
            this.HorizontalScrollbarMode = mode;
        }

        public void OnVerticalScrollbarModeChanged(SeriesViewerScrollbarMode mode)
        {
            this.VerticalScrollbarMode = mode;
        }

        public void UpdateScrollbars(SeriesViewer viewer, Rect oldActualWindowRect, Rect actualWindowRect, Rect oldViewportRect, Rect viewportRect)
        {
        }

        public void UpdateBarDimensions(SeriesViewer viewer, double hBarHeight, double hBarCornerRadius, double hBarPlotInset, bool hBarAddAutoInsets, double hBarStartInset, double hBarEndInset, double vBarWidth, double vBarCornerRadius, double vBarPlotInset, bool vBarAddAutoInsets, double vBarStartInset, double vBarEndInset)
        {
        }

        public void UpdateBarAppearance(SeriesViewer viewer, Brush hBarFill, Brush vBarFill, Brush hBarStroke, Brush vBarStroke, double hBarStrokeThickness, double vBarStrokeThickness, double hBarMaxOpacity, double vBarMaxOpacity)
        {
        }

        public void OnCrosshairMoved(Point point)
        {
        }

        /// <summary>
        /// Always false here, so no press ever starts a scroll-bar drag, unlike the engine's
        /// manager, which claims presses on its visible bars.
        /// </summary>
        public bool ShouldHandleInteraction(Point point, bool isFinger)
        {
            return false;
        }

        public void OnScrollbarDrag(Point pt, bool isFinger)
        {
        }

        public void OnScrollbarDragComplete(Point pt, bool isFinger)
        {
        }

        public void OnScrollbarDragCancel()
        {
        }

        public void UpdateVerticalScrollbarPosition(SeriesViewerVerticalScrollbarPosition position)
        {
            this.VerticalScrollbarPosition = position;
        }

        public void UpdateHorizontalScrollbarPosition(SeriesViewerHorizontalScrollbarPosition position)
        {
            this.HorizontalScrollbarPosition = position;
        }
    }
}

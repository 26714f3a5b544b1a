/*
 * Turns pointer, touch, pinch, wheel and keyboard input for a SeriesViewer into changes of its
 * window rectangle, and into hover, crosshair and tooltip visuals. The window rectangle is a
 * region in 0–1 units of the full plot. A single contact follows one path: StartWindowOperation
 * chooses Dragging, Panning or None and records Anchor and DragStartPoint, OnContactMoved previews
 * or applies the pan and the drag box, and OnContactCompleted commits the result and resets the
 * state. Pinch and zoom callbacks share scale and position fields between their started, delta and
 * completed calls. Immediate-mode handlers hit-test series by rendered pixel color, by
 * computation, or both, and track MouseOverSeries to raise enter, move and leave events; tiled
 * zooming runs around zoom and pan interactions through a TileZoomManager created on first use.
 */
using System;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Controls;
using Infragistics.Portable.Input;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The seriesviewer interaction manager handles all interactions
    /// that the seriesviewer has with its visuals.
    /// </summary>
    [Infragistics.Portable.Runtime.TSImportModuleAttribute("igniteui-charts/SeriesView", "SeriesView")]
    internal class SeriesViewerInteractionManager : ISeriesViewerInteractionManager
    {
        /// <summary>
        /// Last gesture position seen by OnZoomStarted or OnZoomDelta, in viewport pixels.
        /// OnZoomDelta subtracts it from the new position to get the pan part of the gesture, then
        /// overwrites it.
        /// </summary>
        double _previousZoomPosX = 0d;
        double _previousZoomPosY = 0d;
        /// <summary>
        /// Window rectangle captured by OnZoomStarted. OnZoomDelta divides this size by the
        /// accumulated scale, so each delta sets the zoom relative to the gesture start instead of
        /// compounding on the current window.
        /// </summary>
        Infragistics.Portable.Rect _zoomStartWindow;
        /// <summary>
        /// Running product of the per-event X scale deltas since OnZoomStarted, seeded with the
        /// first delta it received.
        /// </summary>
        double _currZoomScaleX;
        double _currZoomScaleY;
        /// <summary>
        /// Running product of the uniform scale deltas. When the viewer is iso-scaled it replaces
        /// both per-axis scales, so the aspect ratio is kept.
        /// </summary>
        double _currIsoZoomScale;
        /// <summary>
        /// Distance ratio from the previous pinch event. OnZoomStart resets it to 1, and DoZoom
        /// uses it only to tell whether the ratio grew or shrank.
        /// </summary>
        double _lastDistanceRatio;
        /// <summary>
        /// Set when a pinch starts, so that lifting a contact during or after the pinch does not
        /// commit a pan or drag zoom in OnContactCompleted. A new contact while not pinching clears
        /// it, and so does a move past the drag threshold.
        /// </summary>
        bool _ignoreContactUp = false;
        /// <summary>
        /// True from a contact that the scrollbar manager claims until that contact completes or a
        /// pinch starts. While it is set, moves and completion go to the scrollbar manager instead
        /// of the window, and ShouldInteract accepts points anywhere.
        /// </summary>
        bool _isScrollbarDrag = false;
        private TileZoomManager _tileManager;
        /// <summary>
        /// Pixel distance a finger contact must move before it counts as a drag. Mouse and pen
        /// contacts use the smaller DRAG_DISTANCE_NEAR instead.
        /// </summary>
        internal const double DRAG_DISTANCE = 10;
        internal const double DRAG_DISTANCE_NEAR = 2;
        private HighlightingManager _highlightingManager;
        private SeriesViewerScrollbarManager _scrollbarManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="SeriesViewerInteractionManager"/> class.
        /// </summary>
        public SeriesViewerInteractionManager()
            : base()
        {
            // Empty means no operation is in progress. OnContactMoved checks Anchor.IsEmpty to
            // start a window operation for fingers, and checks DragStartPoint.IsEmpty to skip the
            // threshold test.
            this.DragStartPoint = Infragistics.Portable.Rect.Empty;
            this.Anchor = Infragistics.Portable.Rect.Empty;
        }

        #region ISeriesViewerInteractionManager Members

        /// <summary>
        /// Gets the highlighting manager.
        /// </summary>
        /// <value>The highlighting manager.</value>
        public IHighlightingManager HighlightingManager
        {
            get
            {
                // Created on first access and reused after that, so every caller shares one
                // highlighting manager.
                if (this._highlightingManager == null)
                    this._highlightingManager = new HighlightingManager();
                return this._highlightingManager;
            }
        }

        /// <summary>
        /// Gets the scrollbar manager.
        /// </summary>
        /// <value>The scrollbar manager.</value>
        public ISeriesViewerScrollbarManager ScrollbarManager
        {
            get
            {
                // Created on first access. The same instance keeps scrollbar drag state between
                // OnContactStarted, OnContactMoved and OnContactCompleted.
                if (this._scrollbarManager == null)
                    this._scrollbarManager = new SeriesViewerScrollbarManager();
                return this._scrollbarManager;
            }
        }

        /// <summary>
        /// Simulates the hover.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <param name="point">The point to hover over.</param>
        public void SimulateHover( Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point point )
        {
            object context = null;
            object hoverItem = null;
            Series oldSeries = null;
            // Replays the hover sequence for a point without real pointer input: leave the
            // previously hovered series, let the viewer hover its plot, then enter the newly hit
            // series.
            oldSeries = target.View.GetCurrentSeriesOver( );
            DataContext context2;
            Series hitSeries = target.View.GetHitSeries( point, false, out context2, false);
            // Leave is sent only when the hit series differs from the old one and the old one
            // still reports the mouse over it. Repeated simulation at the same point therefore
            // raises no duplicate leave.
            if ( ( hitSeries != oldSeries ) && ( oldSeries != null ) && oldSeries.SeriesInteractionManager.MouseIsOver )
                oldSeries.SeriesInteractionManager.OnMouseLeave( oldSeries, point, null, null, false );
            context = context2;
            if (target != null)
                target.SimulatePlotHover(point);
            // The MouseIsOver guard stops a second enter for a series that is already marked as
            // hovered. hoverItem is always passed as null.
            if ( ( hitSeries != null ) && ( !hitSeries.SeriesInteractionManager.MouseIsOver ) )
                hitSeries.SeriesInteractionManager.OnMouseEnter( hitSeries, point, context, hoverItem, false );
        }

        /// <summary>
        /// Gets the state of the hit test mode.
        /// </summary>
        /// <param name="target">The seriesviewer.</param>
        /// <returns></returns>
        public ChartHitTestMode GetResolvedHitTestmode(Infragistics.Controls.SeriesViewer target)
        {
            // An explicit mode is returned as is. Only Auto is derived from the modes of the
            // series.
            if (target.ContentHitTestMode != ChartHitTestMode.Auto)
                return target.ContentHitTestMode;

            ChartHitTestMode mode = ChartHitTestMode.Computational;
            bool hasColorEncoded = false;
            bool hasComputational = false;
            for (int i = 0; i < target.Series.Count; i++)
            {
                Series s = target.Series[i];
                // For stacked series the modes of the visual sub-series are checked, not the mode
                // of the parent.
                if (s.IsStacked)
                {
                    s.ForSubVisualSeries(delegate(Series ss)
                    {
                        if (ss.ActualHitTestMode == SeriesHitTestMode.ColorEncoded)
                            hasColorEncoded = true;

                        if (ss.ActualHitTestMode == SeriesHitTestMode.Computational)
                            hasComputational = true;

                        // Returning true keeps ForSubVisualSeries going, so every sub-series is
                        // examined.
                        return true;
                    });
                }
                else
                {
                    if (s.ActualHitTestMode == SeriesHitTestMode.ColorEncoded)
                        hasColorEncoded = true;

                    if (s.ActualHitTestMode == SeriesHitTestMode.Computational)
                        hasComputational = true;
                }
            }

            // Precedence is as follows. Any color-encoded series gives ColorEncoded, both kinds
            // together give Mixed, and otherwise the result is Computational. An empty Series
            // collection also yields Computational.
            if (hasComputational)
                mode = ChartHitTestMode.Computational;

            if (hasColorEncoded)
                mode = ChartHitTestMode.ColorEncoded;

            if (hasColorEncoded && hasComputational)
                mode = ChartHitTestMode.Mixed;

            return mode;
        }

        /// <summary>
        /// Renders the crosshairs, crosshair lines, and related hovering behaviors.
        /// </summary>
        /// <param name="target">The target.</param>
        public void RenderCrosshairs( Infragistics.Controls.SeriesViewer target )
        {
            // CrosshairPoint is in window units: it is compared with the 0–1 range and mapped
            // through ActualWindowRect.
            Infragistics.Portable.Point cp = target.CrosshairPoint;

            Infragistics.Portable.Point cp2 = cp;
            Infragistics.Controls.SeriesViewerView view = target.View;

            bool allCanDisplayAnnotations = target.AllCanDisplayAnnotations();
            bool _areCrosshairsActivated = target.AreCrossHairsActivated;
            bool _isPinching = target.Pinching;
            bool _suppressCrosshairChange = target.SuppressCrosshairChange;
            
            // Series and data legends receive a NaN point when not every series can display
            // annotations, which clears their cursor position.
            if (!allCanDisplayAnnotations)
            {
                cp2 = new Infragistics.Portable.Point(double.NaN, double.NaN);
            }

            // A point outside the unit square is also sent to series as NaN. The crosshair lines
            // below are drawn from the original cp, not from cp2.
            if (cp2.X < 0 || cp2.X > 1 || cp2.Y < 0 || cp2.Y > 1)
            {
                cp2 = new Infragistics.Portable.Point(double.NaN, double.NaN);
            }

            for (int i = 0; i < target.Series.Count; i++)
            {
                target.Series[i].MoveCursorPoint(cp2);
            }

            target.NotifyDataLegendsCursorPositionChanged(cp2);

            // Lines show only when the viewer is idle, default crosshairs are not disabled,
            // crosshairs are always visible or were activated by a hold, and no pinch or
            // suppressed change is under way. OnStateChanged relies on this check to hide them
            // during a pan or drag.
            bool visible = target.State == Infragistics.Controls.InteractionState.None
                && !target.IsDefaultCrosshairDisabled
                && (target.CrosshairsVisible || _areCrosshairsActivated)
                && !_isPinching
                && !_suppressCrosshairChange;

            Infragistics.Portable.Rect viewport = target.ViewportRect;

            if ( visible && !double.IsNaN( cp.X ) && !viewport.IsEmpty )
            {
                // Maps window X into pixels from the viewport's left edge. For example, window
                // Left 0.2 and Width 0.5 with cp.X 0.45 and a 400 px viewport gives 400*(0.25/0.5)
                // = 200 px.
                double windowlocX = (double)(viewport.Width * ((double)cp.X - target.ActualWindowRect.Left) / target.ActualWindowRect.Width);

                view.UpdateVerticalCrosshair(
                    viewport.Left + windowlocX,
                    viewport.Top,
                    viewport.Left + windowlocX,
                    viewport.Bottom
                    );
                view.ShowVerticalCrosshair( );
                // The info box moves horizontally with the vertical line.
                view.UpdateInfoBoxXTranslation(windowlocX);
            }
            else
            {
                view.HideVerticalCrosshair( );
            }

            if ( visible && !double.IsNaN( cp.Y ) && !viewport.IsEmpty )
            {
                // Same mapping for Y against ActualWindowRect.Top and Height. The horizontal line
                // spans the full viewport width.
                double windowlocY = (double)(viewport.Height * ((double)cp.Y - target.ActualWindowRect.Top) / target.ActualWindowRect.Height);
                view.UpdateHorizontalCrosshair(
                    viewport.Left,
                    viewport.Top + windowlocY,
                    viewport.Right,
                    viewport.Top + windowlocY
                    );
                view.ShowHorizontalCrosshair();
            }
            else
            {
                view.HideHorizontalCrosshair( );
            }
        }

        /// <summary>
        /// Called when the interaction state of the target changes.
        /// </summary>
        /// <param name="target"></param>
        public void OnStateChanged( Infragistics.Controls.SeriesViewer target )
        {
            // Each state sets the cursor, refreshes the crosshairs and moves the view to a visual
            // state. Dragging and Panning also hide the tooltip, and RenderCrosshairs hides the
            // lines because State is no longer None.
            switch (target.State)
            {
                case InteractionState.None:
                    target.View.SetDefaultCursor();
                    this.RenderCrosshairs(target);
                    target.View.GoToIdleState();
                    break;

                case InteractionState.Dragging:
                    target.View.SetHandCursor();
                    target.View.HideTooltip();
                    this.RenderCrosshairs(target);
                    target.View.GoToDraggingVisualState();
                    break;

                case InteractionState.Panning:
                    target.View.SetHandCursor();
                    target.View.HideTooltip();
                    this.RenderCrosshairs(target);
                    target.View.GoToPanningVisualState();
                    break;
            }
        }

        /// <summary>
        /// Called when drag is performed on the target.
        /// </summary>
        /// <param name="target"></param>
        public void OnDragDelta( Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point point )
        {
            // The point is compared only with the viewport's width and height, starting at 0, so
            // it is taken as relative to the viewport's top-left corner. Points outside hide the
            // drag crosshair and tooltip.
            if ( point.X >= 0 && point.Y >= 0 && point.X <= target.ViewportRect.Width && point.Y <= target.ViewportRect.Height )
            {
                ShowDragTooltip( target, point );
            }
            else
            {
                target.HideDragCrosshairAndTooltip( );
            }
        }

        private void ShowDragTooltip( Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point pt )
        {
            Infragistics.Controls.SeriesViewerView view = target.View;
            Infragistics.Portable.Rect viewport = target.ViewportRect;

            // Either default being disabled stops the drag tooltip entirely.
            if ( target.IsDefaultTooltipDisabled || target.IsDefaultCrosshairDisabled ) return;
            // The info box is filled only when crosshairs are both activated, for example by
            // OnPlotAreaHold, and visible.
            if ( target.AreCrossHairsActivated && target.CrosshairsVisible )
            {
                // Portrait viewports, which are taller than they are wide, get a vertical info-box
                // layout.
                bool verticalBox = viewport.Height > viewport.Width;

                view.ClearInfoBox( verticalBox );
                
                foreach (Series s in target.Series)
                {
                    if (s.IsStacked)
                    {
                        // Each visible sub-series of a stack adds its own entry through the shared
                        // AddToInfoBox callback.
                        s.ForSubVisualSeries((ss) =>
                            {
                                if (ss.Visibility == Infragistics.Portable.Components.UI.Visibility.Visible)
                                {
                                    ss.ShowTooltip( pt, new Action<object>( view.AddToInfoBox ) );
                                }

                                return true;
                            }
                            );
                    }
                    else if (s.Visibility == Infragistics.Portable.Components.UI.Visibility.Visible)
                    {
                        s.ShowTooltip( pt, new Action<object>( view.AddToInfoBox ) );
                    }
                }
                // The box is shown once, after every series has had a chance to add to it.
                view.ShowInfoBox( );
            }
        }

        private void ShowDragCrosshair( Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point pt )
        {
            // A hold activates crosshairs only when crosshairs are visible or an annotation layer
            // is present. Otherwise nothing changes.
            if ( target.CrosshairsVisible || target.IsAnnotationLayerPresent )
            {
                target.AreCrossHairsActivated = true;

                // Any zoom or pan interaction is ended before the viewer switches to crosshair
                // mode.
                target.OnZoomPanInteractionEnding( );

                // Anchor and DragState move to the hold point as zero-size rects.
                this.Anchor = new Infragistics.Portable.Rect( pt.X, pt.Y, 0, 0 );
                this.DragState = new Infragistics.Portable.Rect( pt.X, pt.Y, 0, 0 );
                // State None stops later moves from panning or drag-zooming, and OnDragStarted
                // skips StartWindowOperation while crosshairs are activated.
                target.State = Infragistics.Controls.InteractionState.None;
                target.CrosshairNotify( target.ToWorld( pt ) );
            }
        }

        /// <summary>
        /// Called when the viewport is held on the target.
        /// </summary>
        /// <param name="target"></param>
        /// <param name="pt"></param>
        public void OnPlotAreaHold( Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point pt )
        {
            // The order matters. ShowDragCrosshair activates the crosshairs that ShowDragTooltip
            // requires, and RenderCrosshairs then draws lines for the updated crosshair point.
            this.ShowDragCrosshair( target, pt );
            this.ShowDragTooltip( target, pt );
            this.RenderCrosshairs( target );
        }

        /// <summary>
        /// Called when a drag is started on the plot area of the target.
        /// </summary>
        /// <param name="target"></param>
        public void OnDragStarted( Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point pt, bool isFinger )
        {
            // if crosshairs are on, then do nothing because hitting
            // the viewport should not start drag zoom or pan.
            if ( !target.AreCrossHairsActivated )
                this.StartWindowOperation( target, pt, isFinger );
        }

        /// <summary>
        /// Called when a drag on the target has ended.
        /// </summary>
        /// <param name="target"></param>
        public void OnDragCompleted( Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point point )
        {
            // Clearing DragStartPoint makes OnContactMoved skip the drag threshold test until a
            // new window operation records one.
            this.DragStartPoint = Infragistics.Portable.Rect.Empty;
            target.HideDragCrosshairAndTooltip( );
        }

        /// <summary>
        /// Viewport-pixel point where the current pan or drag zoom began, stored as a zero-size
        /// rect; only X and Y are read. An immediate pan moves it to the latest point after each
        /// step, so each step pans only by the new increment.
        /// </summary>
        internal Infragistics.Portable.Rect Anchor
        {
            get;
            set;
        }

        /// <summary>
        /// Latest contact point as a zero-size rect. It is updated on every move and at each
        /// operation start.
        /// </summary>
        internal Infragistics.Portable.Rect DragState
        {
            get;
            set;
        }


        /// <summary>
        /// Called when a pinch operation is started on the target.
        /// One pinch operation could be interpreted as a gesture, and
        /// could have many deltas and ended events occur before the
        /// gesture is considered completed.
        /// </summary>
        /// <param name="target"></param>
        public void OnZoomStart( Infragistics.Controls.SeriesViewer target )
        {
            // A pinch that begins during a scrollbar drag cancels the drag, so the scrollbar
            // manager stops handling moves.
            if (this._isScrollbarDrag)
            {
                this.ScrollbarManager.OnScrollbarDragCancel();
                this._isScrollbarDrag = false;
            }

            Infragistics.Controls.SeriesViewerView view = target.View;

            // Resetting to 1 gives DoZoom a neutral baseline for the first pinch ratio.
            this._lastDistanceRatio = 1;

            this.HideHoverEffects( target );

            // Pinch zooming runs outside the Dragging and Panning states, so no pan or drag box
            // continues underneath it.
            target.State = Infragistics.Controls.InteractionState.None;

            // if the user starts pinching and then only uses one finger we want
            // there to be no interaction state so nothing dragging occurs in
            // the plot area. so we set this to true and set it back when we are
            // finished.
            this._ignoreContactUp = true;

            // While Pinching is true, OnContactMoved sends no crosshair updates and
            // RenderCrosshairs keeps the lines hidden. The pinch or zoom completed callbacks clear
            // it.
            target.Pinching = true;

            target.OnZoomPanInteractionStarting( );
        }

        private void HideHoverEffects( Infragistics.Controls.SeriesViewer target )
        {
            Infragistics.Controls.SeriesViewerView view = target.View;

            // hide interactive elements if we started a zoom operation
            target.AreCrossHairsActivated = false;
            view.HidePreviewPath( );
            view.HideDragPath();
            view.HideInfoBox();
            // Sends a NaN crosshair point so listeners clear their cursor position, along with the
            // other hover visuals that are hidden here.
            target.CrosshairNotify(new Infragistics.Portable.Point(double.NaN, double.NaN));
            view.HideHorizontalCrosshair();
            view.HideVerticalCrosshair();
            view.HideTooltip();
        }

        /// <summary>
        /// Called when a pinch is started on the target.
        /// </summary>
        /// <param name="target"></param>
        /// <param name="point"></param>
        public void OnPinchStarted( Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point point )
        {
            // A pinch start needs only the shared setup. The zoom-specific baseline is seeded by
            // OnZoomStarted.
            this.OnZoomStart( target );
        }

        /// <summary>
        /// Called when a zooming operation is started on the target.
        /// </summary>
        /// <param name="target"></param>
        /// <param name="point"></param>
        public void OnZoomStarted( Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point point, double deltaScaleX, double deltaScaleY, double isoDeltaScale )
        {
            // Seeds the state that OnZoomDelta uses: the baseline position, the initial scale
            // factors and the window at gesture start. The shared pinch setup runs after these are
            // stored.
            this._previousZoomPosX = point.X;
            this._previousZoomPosY = point.Y;
            this._currZoomScaleX = deltaScaleX;
            this._currZoomScaleY = deltaScaleY;
            this._currIsoZoomScale = isoDeltaScale;
            this._zoomStartWindow = target.ActualWindowRect;
            this.OnZoomStart(target);
        }


        /// <summary>
        /// Called when the target is pinched while pinching is enabled on the target.
        /// </summary>
        /// <param name="target"></param>
        /// <param name="p"></param>
        public void OnPinchDelta( Infragistics.Controls.SeriesViewer target, double p )
        {
            Infragistics.Controls.SeriesViewerView view = target.View;
            view.HideHorizontalCrosshair();
            view.HideVerticalCrosshair();

            // Delta zoom treats p as the ratio since the previous event and returns without
            // storing it. Cumulative zoom compares p with _lastDistanceRatio, which is then
            // updated.
            if (target.View.UseDeltaZoom)
            {
                DoDeltaZoom(target, p);
                return;
            }
            else
                DoZoom(target, p);

            this._lastDistanceRatio = p;
        }

        /// <summary>
        /// Called when a zooming occurs on the target hwile pinching is enabled on the target.
        /// </summary>
        /// <param name="target"></param>
        /// <param name="p"></param>
        public void OnZoomDelta( Infragistics.Controls.SeriesViewer target,
            Infragistics.Portable.Point p,
            double deltaScaleX,
            double deltaScaleY,
            double isoDeltaScale )
        {
            Infragistics.Controls.SeriesViewerView view = target.View;

            view.HideHorizontalCrosshair();
            view.HideVerticalCrosshair();

            // Deltas multiply. For example, a start of 1.0 followed by deltas 1.2 and 1.25 gives
            // 1.5, so the window becomes the start width divided by 1.5.
            this._currZoomScaleX *= deltaScaleX;
            this._currZoomScaleY *= deltaScaleY;
            this._currIsoZoomScale *= isoDeltaScale;

            // Iso-scaled viewers use the uniform scale on both axes, so width and height shrink by
            // the same factor.
            if (target.IsIsoScaled)
            {
                this._currZoomScaleX = this._currIsoZoomScale;
                this._currZoomScaleY = this._currIsoZoomScale;
            }

            Infragistics.Portable.Rect rect = target.ActualWindowRect;

            Infragistics.Portable.Rect viewport = target.ViewportRect;

            // How far the gesture point moved since the last event, in pixels. It is applied later
            // so the window also pans with the fingers.
            double offsetX = p.X - this._previousZoomPosX;
            double offsetY = p.Y - this._previousZoomPosY;

            this._previousZoomPosX = p.X;
            this._previousZoomPosY = p.Y;

            double widthRatio = rect.Width;
            double heightRatio = rect.Height;

            // The size is recomputed from the gesture-start window. For example, a start width of
            // 0.6 at scale 1.5 gives 0.4.
            double newWidth = this._zoomStartWindow.Width / this._currZoomScaleX;
            double newHeight = this._zoomStartWindow.Height / this._currZoomScaleY;

            // Capped at 1, so zooming out never makes the window larger than the full range.
            if (newWidth > 1) newWidth = 1;
            if (newHeight > 1) newHeight = 1;

            Infragistics.Portable.Point pos = new Infragistics.Portable.Point(p.X, p.Y);

            // Converts the gesture point from viewport pixels to window units, using the current
            // window.
            Infragistics.Portable.Point windowPos = new Infragistics.Portable.Point(
                (pos.X - viewport.Left) / viewport.Width * rect.Width + rect.Left,
                (pos.Y - viewport.Top) / viewport.Height * rect.Height + rect.Top);

            Infragistics.Portable.Rect newRect = new Infragistics.Portable.Rect(
                rect.Left,
                rect.Top,
                newWidth,
                newHeight);

            // Finds where that same window point would land in pixels if only the size changed and
            // the old left and top were kept.
            Infragistics.Portable.Point newPos = new Infragistics.Portable.Point(
                (windowPos.X - newRect.Left) / newRect.Width * viewport.Width + viewport.Left,
                (windowPos.Y - newRect.Top) / newRect.Height * viewport.Height + viewport.Top);

            // The pixel shift that brings the point back under the fingers, minus the finger
            // movement since the last event. The content therefore zooms about the fingers and
            // also follows them.
            double desiredOffsetX = newPos.X - pos.X - offsetX;
            double desiredOffsetY = newPos.Y - pos.Y - offsetY;

            // Converts the pixel shift into window units at the new size before moving the rect.
            double transformedOffsetX = desiredOffsetX / viewport.Width * newRect.Width;
            double transformedOffsetY = desiredOffsetY / viewport.Height * newRect.Height;

            newRect = new Infragistics.Portable.Rect(newRect.Left + transformedOffsetX,
                newRect.Top + transformedOffsetY,
                newRect.Width,
                newRect.Height);

            rect = newRect;

            target.WindowNotify(rect, true);
        }

        /// <summary>
        /// Called when a manipulation operation is started on the target.
        /// </summary>
        /// <param name="target"></param>
        /// <param name="point"></param>
        public void OnManipulationStarted( Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point point )
        {
            // Starts a manipulation at the contact point, so later pan deltas are measured from
            // here.
            this.Anchor = new Infragistics.Portable.Rect( point.X, point.Y, 0, 0 );

            this.DragState = new Infragistics.Portable.Rect( point.X, point.Y, 0, 0 );
        }

        /// <summary>
        /// Scales the window about its centre by 1/scaleDelta. For example, (0.2, 0.2, 0.4, 0.4)
        /// with scaleDelta 2 keeps centre (0.4, 0.4) and becomes (0.3, 0.3, 0.2, 0.2).
        /// </summary>
        private void DoScale(Infragistics.Controls.SeriesViewer target, double scaleDelta, Infragistics.Portable.Point anchor )
        {
            Infragistics.Portable.Rect win = target.ActualWindowRect;

            // first get the width and height of the current window rect.
            double width = win.Width;
            double height = win.Height;

            // now figure out the point exactly half way between the left and right bounds and
            // exactly half way between the top and bottom bounds.
            double cntrX = win.Left + width / 2;
            double cntrY = win.Top + height / 2;

            // now divide the width and height by the scaleDelta.
            width = width / scaleDelta;
            height = height / scaleDelta;

            // now compute the left and top values based on the center point and the 
            // halved width and height values.
            double l = cntrX - width / 2;
            double t = cntrY - height / 2;

            // now notify the target to update the window with this new set of 
            // measurements.
            target.WindowNotify( new Infragistics.Portable.Rect( l, t, width, height ), true );
        }

        /// <summary>
        /// Called when a pinch operation is completed, but the gesture has not completed.
        /// </summary>
        /// <param name="target"></param>
        /// <param name="p"></param>
        public void OnPinchCompleted( Infragistics.Controls.SeriesViewer target, double p )
        {
            // The final ratio is applied once more with the same method the deltas used. Then the
            // anchor is cleared and pinching ends.
            if ( target.View.UseDeltaZoom )
                DoDeltaZoom( target, p );
            else
                DoZoom( target, p );

            this.Anchor = Infragistics.Portable.Rect.Empty;

            target.Pinching = false;
        }

        /// <summary>
        /// Called on the target when a gesture is completed.
        /// </summary>
        /// <param name="target"></param>
        /// <param name="p"></param>
        public void OnGestureCompleted( Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point pt )
        {
            // Ends pinching, clears the anchor and removes drag crosshair and tooltip visuals. The
            // window is not changed here.
            target.Pinching = false;

            this.Anchor = Infragistics.Portable.Rect.Empty;

            target.HideDragCrosshairAndTooltip();
        }

        /// <summary>
        /// Called when a manipulation is cancelled on the target.
        /// </summary>
        /// <param name="target"></param>
        /// <param name="pt"></param>
        public void OnManipulationCancelled( Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point pt )
        {
            // Cancellation is handed entirely to the viewer.
            target.CancelManipulation( );
        }

        /// <summary>
        /// Called when a zoom operation is completed. This may not mean the completion of a gesture.
        /// </summary>
        /// <param name="target"></param>
        /// <param name="p"></param>
        public void OnZoomCompleted( Infragistics.Controls.SeriesViewer target,
            Infragistics.Portable.Point pt,
            double scaleDeltaX,
            double scaleDeltaY,
            double isoScaleDelta)
        {
            // The scale arguments are not read. The last OnZoomDelta has already set the window,
            // so only pinch state and visuals are reset.
            target.Pinching = false;

            this.Anchor = Infragistics.Portable.Rect.Empty;

            target.HideDragCrosshairAndTooltip();
        }

        /// <summary>
        /// Notifies the target to apply a new window rectangle based on a delta zoom.
        /// </summary>
        /// <param name="distanceRatio">The distance ratio deltaZoom.</param>
        private void DoDeltaZoom(Infragistics.Controls.SeriesViewer target, double deltaZoom)
        {
            // Reads WindowRect, while OnZoomDelta reads ActualWindowRect.
            Infragistics.Portable.Rect window = target.WindowRect;

            // The zoom is the inverse of the delta. For example, deltaZoom 2 gives zoom 0.5:
            // window (0.2, 0.2, 0.4, 0.4) with centre (0.4, 0.4) becomes (0.3, 0.3, 0.2, 0.2),
            // halving the window about its centre.
            double zoom = 1.0 / deltaZoom;

            Infragistics.Portable.Point center = new Infragistics.Portable.Point(window.X + window.Width / 2.0, window.Y + window.Height / 2.0);

            Infragistics.Portable.Point pos = new Infragistics.Portable.Point(window.X - center.X, window.Y - center.Y);

            Infragistics.Portable.Rect newRectangle = new Infragistics.Portable.Rect(pos.X * zoom + center.X, pos.Y * zoom + center.Y, window.Width * zoom, window.Height * zoom);

            target.WindowNotify(newRectangle, true);
        }

        /// <summary>
        /// Notifies the target to apply a new window rectangle based on a zoom with the cumulative distance.
        /// </summary>
        /// <param name="distanceRatio">The cumulative distance ratio from the initiation of the gesture.</param>
        private void DoZoom(Infragistics.Controls.SeriesViewer target, double distanceRatio )
        {
            Infragistics.Portable.Rect viewport = target.ViewportRect;

            Infragistics.Portable.Rect window = target.WindowRect;

            // Only the direction of change matters. A ratio that did not change sends no window
            // notification.
            double delta = distanceRatio - this._lastDistanceRatio;

            if ( delta != 0 )
            {
                double ZOOM_FACTOR = .03;

                double deltatmp = delta;
                // A rising ratio (fingers spreading) shrinks the window by 3% about its centre,
                // and a falling ratio grows it by 3%, however far the fingers moved. For example,
                // width 0.5 becomes 0.485 when the ratio rises.
                double zoom = ( deltatmp < 0 ) ? 1 + ZOOM_FACTOR : 1 - ZOOM_FACTOR;

                Infragistics.Portable.Point center = new Infragistics.Portable.Point( window.X + window.Width / 2.0, window.Y + window.Height / 2.0 );
                Infragistics.Portable.Point pos = new Infragistics.Portable.Point( window.X - center.X, window.Y - center.Y );
                Infragistics.Portable.Rect newRectangle = new Infragistics.Portable.Rect( pos.X * zoom + center.X, pos.Y * zoom + center.Y, window.Width * zoom, window.Height * zoom );

                target.WindowNotify( newRectangle, true );
            }
        }

        /// <summary>
        /// Called when a contact is started on the target.
        /// </summary>
        /// <param name="target"></param>
        /// <param name="pt"></param>
        public void OnContactStarted( Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point pt, bool isFinger )
        {
            if ( !target.Pinching )
            {
                // if the user starts pinching and then finishes pinching with two fingers
                // becoming one finger, the first one dragging will start a drag operation
                // but this flag will cause the contact being moved or being completed
                // to do nothing. So we don't want to do that if we are pinching.
                this._ignoreContactUp = false;
            }

            // A scrollbar hit takes precedence. The plot area captures the pointer and hover
            // visuals are removed, and no window operation or plot mouse-down follows.
            if (target.AreScrollbarsActive && this.ScrollbarManager.ShouldHandleInteraction(pt, isFinger))
            {
                _isScrollbarDrag = true;
                this.HideHoverEffects( target );

                target.View.PlotAreaCaptureMouse();
            }
            else
            {
                // Otherwise the window operation is chosen first, and then the plot area
                // mouse-down is raised.
                this.StartWindowOperation( target, pt, isFinger );

                target.OnPlotAreaMouseDown( pt, isFinger );
            }
        }

        #region Start Window Operation
        /// <summary>
        /// Starts the window operation.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <param name="pt">The point at which the window operation should start.</param>
        /// <param name="finger">if set to <c>true</c> [finger].</param>
        protected void StartWindowOperation( Infragistics.Controls.SeriesViewer target,
            Infragistics.Portable.Point pt, bool isFinger )
        {
            Infragistics.Controls.SeriesViewerView view = target.View;
            // Starts from the default state for the input type; modifier keys then override it. No
            // modifier keeps the default, although Dragging also needs zooming enabled. The drag
            // or pan modifier forces that state, and any other combination disables interaction.
            Infragistics.Controls.InteractionState state = target.ResolveDefaultInteraction(isFinger);

            // resolve what kind of interaction state to set to based on the
            // modifier keys that might be pressed.
            if ( view.CurrentModifiers == Infragistics.Portable.Input.ModifierKeys.None )
            {
                if (state == Infragistics.Controls.InteractionState.Dragging)
                {
                    if (!target.IsZoomingEnabled())
                        state = InteractionState.None;
                }
            }
            else if ( view.CurrentModifiers == target.DragModifier )
            {
                state = Infragistics.Controls.InteractionState.Dragging;
            }
            else if ( view.CurrentModifiers == target.PanModifier )
            {
                state = Infragistics.Controls.InteractionState.Panning;
            }
            else
            {
                state = Infragistics.Controls.InteractionState.None;
            }

            // Focus and pointer capture are taken only for real operations. OnContactCompleted
            // releases the capture through CompleteMouseCapture.
            if ( state == Infragistics.Controls.InteractionState.Panning
                || state == Infragistics.Controls.InteractionState.Dragging )
            {
                target.View.FocusChart( );
                target.View.PlotAreaCaptureMouse( );
            }

            target.State = state;

            switch ( target.State )
            {
                case Infragistics.Controls.InteractionState.Dragging:
                    // A drag zoom clears the crosshair, starts the drag path as a zero-size rect
                    // at the point and clears any old preview.
                    target.CrosshairNotify(new Infragistics.Portable.Point(double.NaN, double.NaN));
                    this.Anchor = new Infragistics.Portable.Rect( pt.X, pt.Y, 0, 0 );
                    this.DragState = new Infragistics.Portable.Rect( pt.X, pt.Y, 0, 0 );
                    this.DragStartPoint = new Infragistics.Portable.Rect( pt.X, pt.Y, 0, 0 );
                    view.ShowDragPath();
                    view.UpdateDragPath(this.Anchor);
                    target.PreviewNotify( Infragistics.Portable.Rect.Empty, true );
                    break;
                case Infragistics.Controls.InteractionState.Panning:
                    // Panning records its anchor and start point, but it has no drag path or
                    // preview at this stage.
                    this.Anchor = new Infragistics.Portable.Rect( pt.X, pt.Y, 0, 0 );
                    this.DragStartPoint = new Infragistics.Portable.Rect( pt.X, pt.Y, 0, 0 );
                    break;
                default:
                    break;
            }

            // The window at the start is stored here so Escape can restore it in OnKeyDown. It is
            // also stored on the viewer.
            this.WindowRectAtStartOfWindowOperation = target.ActualWindowRect;
            target.WindowRectAtStartOfWindowOperation = target.ActualWindowRect;
        }
        #endregion

        public void OnZoomPanInteractionStarting( Infragistics.Controls.SeriesViewer target )
        {
            // Tiled zooming is started, if needed, before the view prepares for interaction.
            // OnZoomPanInteractionEnding ends it in the same order.
            target.StartTiledZoomingIfNecessary( );
            target.View.OnZoomPanInteractionStarting( );
        }

        public void OnZoomPanInteractionEnding( Infragistics.Controls.SeriesViewer target )
        {
            target.EndTiledZoomingIfRunning( );
            target.View.OnZoomPanInteractionEnding( );
        }

        /// <summary>
        /// Guards the start and end methods, so repeated calls start or end tiled zooming only once
        /// per interaction.
        /// </summary>
        protected internal bool IsTileZoomRunning
        {
            get;
            private set;
        }

        /// <summary>
        /// Starts tiled zooming if necessary.
        /// </summary>
        /// <param name="target">The series viewer to start the zooming on.</param>
        public void StartTiledZoomIfNecessary( Infragistics.Controls.SeriesViewer target )
        {
            // Needs tiled zooming to be in effect on the viewer. The flag is set before
            // StartTileZoom runs.
            if ( target.ActualUseTiledZooming && !this.IsTileZoomRunning )
            {
                this.IsTileZoomRunning = true;
                this.StartTileZoom(target);
            }
        }

        /// <summary>
        /// Ends the tiled zooming if running.
        /// </summary>
        /// <param name="target">The series viewer to end the zooming on.</param>
        public void EndTiledZoomIfRunning( Infragistics.Controls.SeriesViewer target )
        {
            if ( this.IsTileZoomRunning )
            {
                // The tile session is ended before the flag is cleared.
                this.EndTileZoom(target);
                this.IsTileZoomRunning = false;
            }
        }

        /// <summary>
        /// Clears the tile zoom cache.
        /// </summary>
        /// <param name="target"></param>
        public void ClearTileZoomCache( Infragistics.Controls.SeriesViewer target )
        {
            // With no manager created yet there is no tile cache, so the call does nothing.
            if ( this._tileManager == null )
                return;

            this.TileManager.ClearTileCache( );
        }

        /// <summary>
        /// Null until StartTileZoom first runs, so callers have to check it.
        /// </summary>
        internal TileZoomManager TileManager
        {
            get
            {
                return this._tileManager;
            }
        }

        /// <summary>
        /// Starts the tile zoom.
        /// </summary>
        /// <param name="target">The series viewer.</param>
        private void StartTileZoom(Infragistics.Controls.SeriesViewer target)
        {
            // Created once, with the cache size read at that time. RoundDown is kept in step
            // afterwards by OnPreferHigherResolutionTilesChanged.
            if (this._tileManager == null)
            {
                this._tileManager = new TileZoomManager(target, true, target.ActualZoomTileCacheSize);
                this._tileManager.RoundDown = (!target.PreferHigherResolutionTiles);
            }

            // The viewer ignores window changes while tiled zooming runs. EndTileZoom turns this
            // off again.
            target.IgnoreWindowChanges = true;

            target.PrepareAxesForTiledZoom();

            this._tileManager.Start();

            // Pending cache clears and deferred ends are cancelled, so they cannot end the session
            // that just started.
            target.View.CancelDeferredCacheClear();
            target.View.CancelEndToTiledZoom();
        }

        internal void EndTileZoom(Infragistics.Controls.SeriesViewer target)
        {
            if (this._tileManager == null)
                return;

            // Window changes are allowed again before the manager ends, and content is refreshed
            // before the cache clear is deferred.
            target.IgnoreWindowChanges = false;

            target.View.OnTileZoomEnding();

            this._tileManager.End();

            target.RefreshAllContentAfterTiledZoom();

            target.View.DeferCacheClear();
        }

        public void DeferredClearOfTileZoomCache(Infragistics.Controls.SeriesViewer target)
        {
            // Clears the cache and releases the axes that StartTileZoom prepared.
            target.ClearTileZoomCache();
            target.ReleaseAxesFromTiledZoom();
        }

        /// <summary>
        /// Contact point where a drag or pan started, as a zero-size rect, or Empty when none has.
        /// It decides whether a move passed the drag threshold and whether crosshairs are
        /// suppressed on completion.
        /// </summary>
        internal Infragistics.Portable.Rect DragStartPoint
        {
            get;
            set;
        }

        private bool ShouldAllowPanZoom(Infragistics.Controls.SeriesViewer target)
        {
            // Only an active Panning state moves or previews the window in OnContactMoved.
            return target.State == Infragistics.Controls.InteractionState.Panning;
        }

        private bool ShouldImmediatePan(Infragistics.Controls.SeriesViewer target, bool isFinger)
        {
            // Panning moves the window on each move when the response is Immediate, for touch
            // input, or with tiled zooming. Otherwise only a preview rect is shown until the
            // contact completes.
            return target.WindowResponse == WindowResponse.Immediate || isFinger || target.ActualUseTiledZooming;
        }

        private bool ShouldAllowDragZoom(Infragistics.Controls.SeriesViewer target)
        {
            // Only an active Dragging state draws the drag box and its preview.
            return target.State == Infragistics.Controls.InteractionState.Dragging;
        }

        /// <summary>
        /// Called in the target when contact is moved.
        /// If in one contact, then pan or drag.
        /// If in two contact, then pinch and zoom.
        /// </summary>
        /// <param name="target"></param>
        /// <param name="pt"></param>
        public void OnContactMoved( 
            Infragistics.Controls.SeriesViewer target, 
            Infragistics.Portable.Point pt,
            bool isFinger)
        {
            Infragistics.Controls.SeriesViewerView view = target.View;

            // During a scrollbar drag, moves go only to the viewer's scrollbar manager.
            if (this._isScrollbarDrag)
            {
                target.ScrollbarManager.OnScrollbarDrag(pt, isFinger);
                return;
            }

            if (this.Anchor.IsEmpty && isFinger)
            {
                // a finger contact starting over an axis annotation should start a window operation
                // instead of waiting for a drag to occur
                this.StartWindowOperation(target, pt, isFinger);
            }

            // Fingers need 10 px of movement, while mouse and pen need 2 px.
            double DRAG_DISTANCE_LOCAL = isFinger ? DRAG_DISTANCE : DRAG_DISTANCE_NEAR;

            bool filtered = false;

            Infragistics.Portable.Rect dragRect = new Infragistics.Portable.Rect( new Infragistics.Portable.Point(Anchor.X, Anchor.Y), pt );

            Infragistics.Portable.Rect dragStartRect = new Infragistics.Portable.Rect(0, 0, 0, 0);

            if (!this.DragStartPoint.IsEmpty)
                dragStartRect = new Infragistics.Portable.Rect(new Infragistics.Portable.Point(DragStartPoint.X, DragStartPoint.Y), pt);

            // Both dimensions must exceed the threshold. For example, a mouse move of 5 px across
            // and 1 px down is not filtered with the 2 px threshold.
            if (dragStartRect.Width > DRAG_DISTANCE_LOCAL && 
                dragStartRect.Height > DRAG_DISTANCE_LOCAL)
            {
                filtered = true;
            }

            if (!target.Pinching)
            {
                // A real drag re-enables the contact-up handling that a pinch suppressed.
                if (filtered)
                {
                    // if a drag occurs instead of a contact start/contact end
                    // then we want to respond normally to the contact up so
                    // the window returns to normal (for example). The flag
                    // suppresses doing the main part of contact completed
                    // so we don't do it in this case.
                    this._ignoreContactUp = false;
                }
            }

            if ( !target.Pinching )
            {
                // The crosshair follows a mouse at all times, but follows a finger only after
                // crosshairs are activated, for example by a hold.
                if ( target.AreCrossHairsActivated || !isFinger )
                    target.CrosshairNotify( target.ToWorld( pt ) );
            }

            if ( ShouldAllowDragZoom( target ) )
            {
                /* do not draw drag zoom rectangle (the transparent blue fill) until a
                 * drag in one dimension threshold has been met. * If no threshold met,
                 * don't fire pre notify, because coordinate values
                 * in dragRect are undefined. */
                if ( filtered )
                {
                    Infragistics.Portable.Rect dragWorld = target.ToWorld( dragRect );
                    target.PreviewNotify( dragWorld, true );
                }
                else
                {
                    target.PreviewNotify( Infragistics.Portable.Rect.Empty, true );
                }

                // The viewer is told a drag zoom may be starting, and the drag path follows the
                // current box in pixels.
                target.OnCheckDragZoomStarting( );

                view.UpdateDragPath( dragRect );
            }

            Infragistics.Portable.Rect vp = target.ViewportRect;
            Infragistics.Portable.Rect wnd = target.ActualWindowRect;

            if (ShouldAllowPanZoom(target))
            {
                Infragistics.Portable.Rect wndRect = vp;

                // Converts the pixel movement since the anchor into window units. For example,
                // window width 0.5, a 400 px viewport and a drag 80 px to the right move Left by
                // -0.1, so the content follows the pointer.
                double newLeft = wnd.Left + wnd.Width * (this.Anchor.X - pt.X) / wndRect.Width;
                double newTop = wnd.Top + wnd.Height * (this.Anchor.Y - pt.Y) / wndRect.Height;

                Infragistics.Portable.Rect newWindowRect = new Infragistics.Portable.Rect(
                    newLeft,
                    newTop,
                    wnd.Width,
                    wnd.Height);

                if (ShouldImmediatePan(target, isFinger))
                {
                    // The zoom/pan interaction starts once the contact has moved away from its
                    // start point.
                    if (dragStartRect.Width != 0 || dragStartRect.Height != 0)
                        target.OnZoomPanInteractionStarting();

                    // An immediate pan clears any preview before it moves the window.
                    target.PreviewNotify(Infragistics.Portable.Rect.Empty, true);

                    Infragistics.Portable.Rect oldActualWindowRect = target.ActualWindowRect;

                    target.WindowNotify(newWindowRect, true);

                    Infragistics.Portable.Rect newActualWindowRect = target.ActualWindowRect;

                    if (oldActualWindowRect.Equals(newActualWindowRect) && target.View.EventProxy.IsDuringFling)
                    {
                        // stop the fling once the window can no longer move
                        target.View.EventProxy.CancelFling();
                    }

                    // The anchor moves to the current point, so the next move pans only by the new
                    // increment. Deferred pans keep the anchor and preview the total offset.
                    this.Anchor = new Infragistics.Portable.Rect(pt, new Infragistics.Portable.Size(0, 0));

                    this.DragState = new Infragistics.Portable.Rect(pt, new Infragistics.Portable.Size(0, 0));
                }
                else
                {
                    target.PreviewNotify(newWindowRect, true);
                }
            }

            this.DragState = new Infragistics.Portable.Rect(pt, new Infragistics.Portable.Size(0, 0));

            // The current point is given to the view for its completion check after the state is
            // updated.
            view.CheckInteractionCompleted(pt);
        }

        /// <summary>
        /// Called when contact is performed on the target.
        /// </summary>
        /// <param name="target"></param>
        /// <param name="pt"></param>
        public void OnContactCompleted( Infragistics.Controls.SeriesViewer target, 
            Infragistics.Portable.Point pt,
            bool isFinger,
            bool isSecondaryFinger)
        {
            double DRAG_DISTANCE_LOCAL = isFinger ? DRAG_DISTANCE : DRAG_DISTANCE_NEAR;

            Infragistics.Controls.SeriesViewerView view = target.View;

            Infragistics.Portable.Rect vp = target.ViewportRect;

            Infragistics.Portable.Rect wnd = target.ActualWindowRect;

            // Only a primary contact can end a scrollbar drag. Completing the drag releases
            // capture and skips everything else.
            if (!isSecondaryFinger)
            {
                if (this._isScrollbarDrag)
                {
                    this.ScrollbarManager.OnScrollbarDragComplete(pt, isFinger);
                    this._isScrollbarDrag = false;

                    view.CompleteMouseCapture();

                    return;
                }
            }

            // if contact start or up is not cancelled, then determine
            // if we zoom or pan.
            if (!_ignoreContactUp)
            {
                bool filtered = false;

                Infragistics.Portable.Rect dragRect = new Infragistics.Portable.Rect(new Infragistics.Portable.Point(Anchor.X, Anchor.Y), pt);

                // Both dimensions must pass the threshold to commit a drag zoom, so a click
                // without movement leaves the window unchanged.
                if (dragRect.Width > DRAG_DISTANCE_LOCAL && dragRect.Height > DRAG_DISTANCE_LOCAL)
                {
                    filtered = true;
                }

                if (target.State == Infragistics.Controls.InteractionState.Dragging)
                {
                    target.OnCheckDragZoomEnding();
                    view.HideDragPath();
                    if (filtered)
                        target.WindowNotify(target.ToWorld(dragRect), true);
                }

                if (target.State == Infragistics.Controls.InteractionState.Panning)
                {
                    Infragistics.Portable.Rect viewport = vp;

                    // Applies the remaining pan from the anchor. For immediate pans the anchor is
                    // the last move, so this is a small final step. For deferred pans it is the
                    // whole offset that was only previewed.
                    double newLeft = wnd.Left + wnd.Width * (this.Anchor.X - pt.X) / viewport.Width;
                    double newTop = wnd.Top + wnd.Height * (this.Anchor.Y - pt.Y) / viewport.Height;

                    Infragistics.Portable.Rect newWindow = new Infragistics.Portable.Rect(
                        newLeft,
                        newTop,
                        wnd.Width,
                        wnd.Height);


                    target.WindowNotify(newWindow, true);
                }
            }

            // determine if the interaction was one of zooming or panning
            // or whether it just never started. If zooming or panning occurred
            // we wnat to suppress the crosshairs because they our out of date.
            // The user will have to perform an extra move action.
            bool suppressCrosshairChange = false;

            Infragistics.Portable.Rect startDragRect = new Infragistics.Portable.Rect(new Infragistics.Portable.Point(DragStartPoint.X, DragStartPoint.Y), pt);

            // Here movement in either dimension counts, unlike the rule that both must pass to
            // commit a drag zoom.
            if (startDragRect.Width > DRAG_DISTANCE_LOCAL || startDragRect.Height > DRAG_DISTANCE_LOCAL)
            {
                suppressCrosshairChange = true;
            }

            if (suppressCrosshairChange)
            {
                // The flag is set only for the state reset, preview clear and capture release
                // below, and is cleared right after. RenderCrosshairs keeps the lines hidden while
                // it is set.
                target.SuppressCrosshairChange = true;
            }

            target.State = Infragistics.Controls.InteractionState.None;

            target.PreviewNotify(Infragistics.Portable.Rect.Empty, true);

            view.CompleteMouseCapture();

            target.SuppressCrosshairChange = false;

            view.HideHorizontalCrosshair();
            view.HideVerticalCrosshair();

            // For touch, the tooltip and info box are removed as well, and the crosshair lines are
            // hidden again.
            if (isFinger)
            {
                view.HideTooltip();
                view.HideHorizontalCrosshair();
                view.HideVerticalCrosshair();
                view.HideInfoBox();
            }

            target.HideDragCrosshairAndTooltip();
            target.OnZoomPanInteractionEnding();

            // The plot area mouse-up is raised last, after all state has been reset.
            target.OnPlotAreaMouseUp(pt, isFinger, isSecondaryFinger);
        }

        public void OnPreferHigherResolutionTilesChanged(Infragistics.Controls.SeriesViewer target)
        {
            if (TileManager != null)
            {
                // Keeps an existing tile manager in step with the setting. Before a manager
                // exists, StartTileZoom reads the setting when it creates one.
                TileManager.RoundDown = (target.PreferHigherResolutionTiles == false);
            }
        }

        /// <summary>
        /// Window captured by StartWindowOperation. Escape during a pan restores it when the
        /// response is Immediate.
        /// </summary>
        private Infragistics.Portable.Rect WindowRectAtStartOfWindowOperation
        {
            get;
            set;
        }

        /// <summary>
        /// Called when a key is pressed down while focused on the target.
        /// </summary>
        /// <param name="target"></param>
        /// <param name="key"></param>
        /// <returns>True if key consumed otherwise false.</returns>
        public bool OnKeyDown( Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Input.Key key )
        {
            Infragistics.Controls.SeriesViewerView view = target.View;

            Infragistics.Portable.Rect win = target.ActualWindowRect;

            // Escape during a pan cancels the mouse interaction, resets the state and clears the
            // preview. With an Immediate response the window has already moved, so it is restored
            // to where the pan began.
            if ( target.State == Infragistics.Controls.InteractionState.Panning
                && key == Infragistics.Portable.Input.Key.Escape )
            {
                view.CancelMouseInteractions( );
                target.State = Infragistics.Controls.InteractionState.None;
                
                target.OnZoomPanInteractionEnding( );

                target.PreviewNotify( Infragistics.Portable.Rect.Empty, true );
                if ( target.WindowResponse == WindowResponse.Immediate )
                    target.WindowNotify(
                        this.WindowRectAtStartOfWindowOperation,
                        true );
                return true;
            }
            else if ( target.State == Infragistics.Controls.InteractionState.Dragging
                && key == Infragistics.Portable.Input.Key.Escape )
            {
                // Escape during a drag zoom only removes the box and preview, because a drag zoom
                // changes the window only on completion.
                view.CancelMouseInteractions( );
                target.State = Infragistics.Controls.InteractionState.None;
                
                target.OnZoomPanInteractionEnding( );

                view.HideDragPath();
                target.PreviewNotify( Infragistics.Portable.Rect.Empty, true );
                return true;
            }

            // 10%
            Infragistics.Portable.Rect newRect = Infragistics.Portable.Rect.Empty;

            bool handled = false;
            switch ( key )
            {
                case Infragistics.Portable.Input.Key.R:
                    handled = true;
                    newRect = new Infragistics.Portable.Rect( 0.0d, 0.0d, 1.0d, 1.0d );
                    break;

                // Up zooms out by 20% around the centre. For example, (0.2, 0.2, 0.5, 0.5) becomes
                // (0.15, 0.15, 0.6, 0.6); this case does not clamp to 0–1.
                case Infragistics.Portable.Input.Key.Up:
                    handled = true;
                    newRect = new Infragistics.Portable.Rect( win.Left - 0.1 * win.Width, win.Top - 0.1 * win.Height,
                        1.2 * win.Width, 1.2 * win.Height );
                    break;

                case Infragistics.Portable.Input.Key.Down:
                    handled = true;
                    // Down zooms in by 20% around the centre. For example, (0.2, 0.2, 0.5, 0.5)
                    // becomes (0.25, 0.25, 0.4, 0.4).
                    newRect = new Infragistics.Portable.Rect( win.Left + 0.1 * win.Width, win.Top + 0.1 * win.Height,
                        0.8 * win.Width, 0.8 * win.Height );
                    break;

                case Infragistics.Portable.Input.Key.Left:
                    handled = true;
                    newRect = new Infragistics.Portable.Rect( win.Left - 0.1 * win.Width, win.Top,
                        win.Width, win.Height );
                    // Left shifts by 10% of the width and pushes back if Left drops below 0. For
                    // example, Left 0.03 with width 0.5 becomes -0.02, and X -= -0.02 brings it
                    // back to 0.
                    newRect.X -= Math.Min( newRect.Left, 0 );
                    break;

                case Infragistics.Portable.Input.Key.Right:
                    handled = true;
                    newRect = new Infragistics.Portable.Rect( win.Left + 0.1 * win.Width, win.Top,
                        win.Width, win.Height );
                    // Right does the same against the right edge, keeping Right at or below 1.
                    newRect.X -= Math.Max( newRect.Right - 1.0, 0 );
                    break;

                case Infragistics.Portable.Input.Key.PageUp:
                    handled = true;
                    newRect = new Infragistics.Portable.Rect( win.Left, win.Top - 0.1 * win.Height,
                        win.Width, win.Height );
                    // PageUp moves up by 10% of the height, with Top kept at or above 0.
                    newRect.Y -= Math.Min( newRect.Top, 0 );
                    break;

                case Infragistics.Portable.Input.Key.PageDown:
                    handled = true;
                    newRect = new Infragistics.Portable.Rect( win.Left, win.Top + 0.1 * win.Height,
                        win.Width, win.Height );
                    // PageDown moves down by 10% of the height, with Bottom kept at or below 1.
                    newRect.Y -= Math.Max( newRect.Bottom - 1.0, 0 );
                    break;
            }

            // Unhandled keys leave the rect Empty, and a move already at an edge leaves it equal
            // to the window. Neither sends a notification, though handled stays true for handled
            // keys.
            if ( !newRect.IsEmpty && newRect != win )
            {
                target.WindowNotify( newRect, true );
            }

            return handled;
        }

        /// <summary>
        /// Called when the mouse wheel is moved while focused on the target.
        /// </summary>
        /// <param name="target"></param>
        /// <param name="pt"></param>
        /// <param name="delta"></param>
        /// <returns>True if delta effected zoom else False.</returns>
        public bool OnMouseWheel( Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point pt, double delta )
        {
            Infragistics.Controls.SeriesViewerView view = target.View;

            Infragistics.Portable.Rect win = target.ActualWindowRect;

            // The wheel is ignored, returning false, when the pointer is outside the viewport.
            if ( target.ViewportRect.Left > pt.X || target.ViewportRect.Right < pt.X
                || target.ViewportRect.Top > pt.Y || target.ViewportRect.Bottom < pt.Y )
                return false;

            // Converts the pointer into window coordinates, measuring pt from the viewport left
            // and top.
            double x = win.Left + win.Width * (pt.X - target.ViewportRect.Left) / target.ViewportRect.Width;
            double y = win.Top + win.Height * (pt.Y - target.ViewportRect.Top) / target.ViewportRect.Height;

            // Delta is clamped to ±0.5, so the scale ranges from 0.5 to 1.5, and the edges move
            // toward or away from the pointer's window point. For example, window (0, 0, 1, 1),
            // pointer at window x 0.5 and delta 0.2 give scale 0.8, so left is 0.1 and right is
            // 0.9. The edges are kept within 0–1.
            double scale = 1 - Infragistics.Portable.MathUtil.Clamp( delta, -0.5, 0.5 );
            double left = Math.Max( 0, x - scale * ( x - win.Left ) );
            double bottom = Math.Min( 1, y + scale * ( win.Bottom - y ) );
            double right = Math.Min( 1, x + scale * ( win.Right - x ) );
            double top = Math.Max( 0, y - scale * ( y - win.Top ) );

            // Starts the zoom/pan interaction and asks the view to end tiled zooming after a delay
            // of 1000, since wheel input has no completion event.
            target.OnZoomPanInteractionStarting( );
            this.DeferEndToTiledZoom(target, 1000);
            target.WindowNotify( new Infragistics.Portable.Rect( left, top, right - left, bottom - top ), true );
            // The return value is IsZoomingEnabled, not whether the window changed.
            return target.IsZoomingEnabled();
        }

        private void DeferEndToTiledZoom(Infragistics.Controls.SeriesViewer target, int delay)
        {
            target.View.DeferEndToTiledZoom(delay);
        }

        /// <summary>
        /// Called when the target is double tapped on.
        /// </summary>
        /// <param name="target"></param>
        /// <param name="pt"></param>
        public void OnDoubleTap( Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point pt )
        {
            Infragistics.Portable.Rect win = target.ActualWindowRect;
            // pt is scaled by the viewport width and height into window units. A scale of 0.7
            // zooms in by 30% about that point. For example, window (0, 0, 1, 1) with x 0.5 gives
            // left 0.15 and right 0.85.
            double x = win.Left + win.Width * pt.X / target.ViewportRect.Width;
            double y = win.Top + win.Height * pt.Y / target.ViewportRect.Height;
            double scale = 0.7;
            double left = Math.Max( 0, x - scale * ( x - win.Left ) );
            double bottom = Math.Min( 1, y + scale * ( win.Bottom - y ) );
            double right = Math.Min( 1, x + scale * ( win.Right - x ) );
            double top = Math.Max( 0, y - scale * ( y - win.Top ) );
            target.WindowNotify( new Infragistics.Portable.Rect( left, top, right - left, bottom - top ), true );
        }

        public void ClearVisibleTiles(Infragistics.Controls.SeriesViewer target)
        {
            // Forwards directly to the tile manager.
            TileManager.ClearVisible();
        }

        public Series GetHitSeries(Infragistics.Controls.SeriesViewer target, SeriesCollection attachedSeries, 
            Infragistics.RenderingContext hitContext, Infragistics.Portable.Point p, 
            bool forceUpdate, out DataContext context,
            bool isFinger)
        {
            // The color test reads the pixel under the point from the hit context, and the
            // computational test asks each series. Computational mode runs only the second test,
            // both Mixed modes run both, and MixedFavoringComputational also lets a computational
            // hit win over a color hit.
            bool runWin8HT = true;
            bool runComputationalHT = false;
            bool useComputationalOverAWin8Miss = false;
            Infragistics.Controls.SeriesViewer viewer = target;
            if (viewer.ActualContentHitTestMode == ChartHitTestMode.Computational)
            {
                runWin8HT = false;
                runComputationalHT = true;
            }
            if (viewer.ActualContentHitTestMode == ChartHitTestMode.Mixed ||
                viewer.ActualContentHitTestMode == ChartHitTestMode.MixedFavoringComputational)
                runComputationalHT = true;

            if (viewer.ActualContentHitTestMode == ChartHitTestMode.MixedFavoringComputational)
                useComputationalOverAWin8Miss = true;

            // Rounded pixel coordinates, reused later for the data-context lookup.
            int x = (int)Math.Round(p.X);
            int y = (int)Math.Round(p.Y);

            context = null;

            int seriesIndex = -1;

            // work out our pixel scaling factor for the render context.
            if (runWin8HT && hitContext != null)
            {
                int pX = x;
                int pY = y;

                // With a pixel scaling ratio other than 1, the hit context is sampled at scaled
                // coordinates.
                if (target.ActualPixelScalingRatio != 1)
                {
                    pX = (int)Math.Round(p.X * target.ActualPixelScalingRatio);
                    pY = (int)Math.Round(p.Y * target.ActualPixelScalingRatio);
                }

                int[] rgba = hitContext.GetPixelAt(pX, pY);

                // Missing pixel data returns no hit at once, skipping the computational test.
                if (rgba == null || rgba.Length == 0)
                {
                    context = null;
                    return null;
                }

                // Pixels with zero RGB, or that are not fully opaque, give no color hit.
                if (rgba[0] > 0 || rgba[1] > 0 || rgba[2] > 0)
                {
                    if (rgba[3] == 255)
                    {
                        // compute the key from the 4-byte pixel.
                        int b = rgba[2];
                        if (b % 4 != 0)
                            b += 4 - b % 4;
                        int gi = rgba[1];
                        if (gi % 4 != 0)
                            gi += 4 - gi % 4;
                        int ri = rgba[0];
                        if (ri % 4 != 0)
                            ri += 4 - ri % 4;

                        int fullMask = 0;
                        fullMask = (b >> 2);
                        fullMask <<= 6;
                        fullMask |= (gi >> 2);
                        fullMask <<= 6;
                        fullMask |= (ri >> 2);

                        
                        // Integer division happens before the cast. For example, green 64 with the
                        // other channels at 0 gives key 1024, then 1, and the series index becomes
                        // 0.
                        seriesIndex = (int)Math.Floor((double)(fullMask / 1000));

                        int a = seriesIndex;


                        seriesIndex = a - 1;
                    }
                }
            }

            Series colorHitSeries = null;
            int colorHitSeriesIndex = -1;
            // The index is matched against UniqueIndex among mouse-over-enabled series, including
            // the sub-series of stacks. checkIndex counts the enabled top-level series up to and
            // including the match.
            if (seriesIndex >= 0)
            {
                bool foundSeries = false;
                int checkIndex = 0;
                foreach (Series s in attachedSeries)
                {
                    if (s.MouseOverEnabled)
                    {
                        if (foundSeries)
                            break;
                        if (s.IsStacked)
                        {
                            s.ForSubVisualSeries(delegate(Series ss)
                            {
                                if (ss.UniqueIndex == seriesIndex)
                                {
                                    colorHitSeries = ss;
                                    colorHitSeriesIndex = checkIndex;
                                    foundSeries = true;
                                    // Returning false stops the sub-series walk. foundSeries then
                                    // breaks the outer loop at the next enabled series.
                                    return false;
                                }
                                return true;
                            });

                        }
                        else
                        {
                            if (s.UniqueIndex == seriesIndex)
                            {
                                colorHitSeries = s;
                                colorHitSeriesIndex = checkIndex;
                                break;
                            }
                        }
                        checkIndex++;
                    }
                }
            }

            Series hitSeries = null;

            if (runComputationalHT)
            {
                bool foundSeries = false;
                // Series are tested from last to first. Once the loop passes below the color hit's
                // position, the color hit wins unless computational hits are favoured.
                for (int i = attachedSeries.Count - 1; i >= 0; i--)
                {
                    Series s = attachedSeries[i];

                    if (s.MouseOverEnabled)
                    {
                        var av = s.View;
                        // Series that fail validation against their own view's viewport and window
                        // are skipped.
                        if (!s.ValidateSeries(av.Viewport, av.WindowRect, av))
                            continue;

                        if (!foundSeries && i < colorHitSeriesIndex && runWin8HT && !useComputationalOverAWin8Miss && colorHitSeries != null)
                        {
                            hitSeries = colorHitSeries;
                            foundSeries = true;
                            break;
                        }

                        // Only series in Computational hit mode are asked to test the point.
                        if (s != null && s.ActualHitTestMode == SeriesHitTestMode.Computational && s.TestHit(p, isFinger))
                        {
                            hitSeries = s;
                            break;
                        }
                    }
                }
                // When no computational hit was found, a color hit still stands.
                if (runWin8HT && !foundSeries && colorHitSeries != null)
                {
                    hitSeries = colorHitSeries;
                    foundSeries = true;
                }
            }
            else
            {
                hitSeries = colorHitSeries;
            }

            if (hitSeries != null)
            {
                // The data context is looked up at the rounded point and may stay null even when a
                // series is returned.
                DataContext hitContext2 = hitSeries.GetHitDataContext(new Infragistics.Portable.Point(x, y), isFinger);

                if (hitContext2 != null)
                {
                    context = hitContext2;
                }

                return hitSeries;
            }
            else
            {
                return null;
            }
        }

        public bool ShouldInteract(Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point p)
        {
            if (p == null)
                return false;

            double x = p.X;
            double y = p.Y;

            // During a scrollbar drag every point counts, so the drag continues outside the plot.
            if (this._isScrollbarDrag)
                return true;

            // Viewport bounds are inclusive on all four sides.
            if (x >= target.ViewportRect.Left && y >= target.ViewportRect.Top &&
                x <= target.ViewportRect.Left + target.ViewportRect.Width &&
                y <= target.ViewportRect.Top + target.ViewportRect.Height)
                return true;

            return false;
        }

        private Series GetParentSeries(Series series)
        {
            if (series != null)
                return series.ResolveParentSeries();
            else
                return null;
        }

        public void OnImmediateModeMouseOver(Infragistics.Controls.SeriesViewer target, 
            SeriesCollection attachedSeries,
            Infragistics.RenderingContext hitContext,
            Infragistics.Portable.Point p, bool onMouseMove, bool isFinger)
        {
            // Mouse input switches automatic mobile mode off, unless the user has set mobile mode.
            if (!isFinger && target.ActualMobileMode)
            {
                UpdateMobileMode(target, false);
            }

            Infragistics.Portable.Input.MouseEventArgs e = new Infragistics.Portable.Input.MouseEventArgs();
            e.Position = p;

            // During a pan, drag or pinch, hovering stops: the hovered series gets a leave and is
            // forgotten.
            if( target.State == Infragistics.Controls.InteractionState.Panning ||
                target.State == Infragistics.Controls.InteractionState.Dragging || target.Pinching)
            {
                if(MouseOverSeries != null)
                {
                    MouseOverSeries.SeriesInteractionManager.OnMouseLeave( MouseOverSeries, e.Position, MouseOverContext, e, isFinger );
                    MouseOverSeries = null;
                }
                return;
            }

            DataContext context;
            Series hitSeries;

            hitSeries = GetHitSeries(target, attachedSeries, hitContext, p, !onMouseMove, out context, isFinger);

            // Stored for the button handlers, which reuse the context from the last hover.
            MouseOverContext = context;

            Series parentSeries = GetParentSeries(hitSeries);

            if (hitSeries != null)
            {
                bool raiseMouseEnter = false;
                bool raiseMouseLeave = false;

                // A change of series raises leave and then enter. The same series again raises
                // only a move.
                if (MouseOverSeries != hitSeries)
                {
                    raiseMouseLeave = true;
                }                                

                if (MouseOverSeries == null || raiseMouseLeave)
                {
                    raiseMouseEnter = true;
                }

                if (raiseMouseEnter)
                {
                    if (raiseMouseLeave && MouseOverSeries != null)
                    {
                        // parent series should only be retrieved if hierarchical symbol series
                        parentSeries = GetParentSeries(MouseOverSeries);
                        MouseOverSeries.SeriesInteractionManager.OnMouseLeave(MouseOverSeries, e.Position, context, e, isFinger);
                        if (parentSeries != null)
                            parentSeries.SeriesInteractionManager.OnMouseLeave(parentSeries, e.Position, context, e, isFinger);
                    }

                    MouseOverSeries = hitSeries;
                    Series pSeries = GetParentSeries(hitSeries);

                    // Enter goes to the hit series and then to its parent series, if it has one.
                    hitSeries.OnMouseEnter(e.Position, context, e, isFinger);
                    if (pSeries != null)
                        pSeries.OnMouseEnter(e.Position, context, e, isFinger);
                }
                else
                {
                    MouseOverSeries = hitSeries;
                    Series pSeries = GetParentSeries(hitSeries);

                    hitSeries.SeriesInteractionManager.OnMouseMove(hitSeries, e.Position, context, e, isFinger);
                    if (pSeries != null)
                        pSeries.SeriesInteractionManager.OnMouseMove(pSeries, e.Position, context, e, isFinger);
                }
            }
            else
            {
                if (MouseOverSeries != null)
                {
                    parentSeries = GetParentSeries(MouseOverSeries);
                    MouseOverSeries.SeriesInteractionManager.OnMouseLeave(MouseOverSeries, e.Position, context, e, isFinger);
                    if (parentSeries != null)
                        parentSeries.SeriesInteractionManager.OnMouseLeave(parentSeries, e.Position, context, e, isFinger);
                    MouseOverSeries = null;
                }
                // With nothing hit, series that deferred their mouse leave receive it now, using
                // their last hover item as context.
                for (int i = 0; i < target.Series.Count; i++)
                {
                    Series toFire = target.Series[i];
                    if (toFire.SeriesInteractionManager.IsMouseLeaveDeferred)
                    {
                        parentSeries = GetParentSeries(toFire);
                        toFire.SeriesInteractionManager.OnMouseLeave(toFire, e.Position, toFire.SeriesInteractionManager.LastHoverItem, e, isFinger);
                        if (parentSeries != null)
                            parentSeries.SeriesInteractionManager.OnMouseLeave(parentSeries, e.Position, toFire.SeriesInteractionManager.LastHoverItem, e, isFinger);
                    }
                }

            }
        }

        public void OnImmediateModeMouseLeave(Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point p)
        {
            if(MouseOverSeries != null)
            {
                Series parentSeries = GetParentSeries(MouseOverSeries);
                Infragistics.Portable.Input.MouseEventArgs e = new Infragistics.Portable.Input.MouseEventArgs();
                e.Position = p;
                
                MouseOverSeries.SeriesInteractionManager.OnMouseLeave(MouseOverSeries, e.Position, null, e, false);
                if( parentSeries != null)
                    parentSeries.SeriesInteractionManager.OnMouseLeave(parentSeries, e.Position, null, e, false);
                MouseOverSeries = null;
            }
            // The second argument is true when an interaction state is active or a manipulation
            // occurred.
            target.OnMouseLeave( p, target.State != Infragistics.Controls.InteractionState.None || target.ManipulationOccurred );            
        }

        public void OnImmediateModeMouseDown(Infragistics.Controls.SeriesViewer target, EventProxy ep, Infragistics.Portable.Point p)
        {
            // Button-down goes only to the hovered series, with the context stored during hover.
            if (MouseOverSeries != null)
            {
                Infragistics.Portable.Input.MouseButtonEventArgs e = new Infragistics.Portable.Input.MouseButtonEventArgs();
                e.Position = p;
                if (ep.RightButton)
                {
                    MouseOverSeries.SeriesInteractionManager.OnRightButtonDown(MouseOverSeries, e.Position, MouseOverContext, e);
                }
                else
                    MouseOverSeries.SeriesInteractionManager.OnLeftButtonDown(MouseOverSeries, e.Position, MouseOverContext, e);
            }
        }

        public void OnImmediateModeMouseUp(Infragistics.Controls.SeriesViewer target, EventProxy ep, Infragistics.Portable.Point p)
        {            
            DataContext context;
            // Without a hovered series, a fresh hit test finds the target. The button-up handlers
            // still receive MouseOverContext.
            Series hitSeries = this.MouseOverSeries != null ? this.MouseOverSeries :
                target.View.GetHitSeries(p, false, out context, false);

            if (hitSeries != null)
            {
                Infragistics.Portable.Input.MouseButtonEventArgs e = new Infragistics.Portable.Input.MouseButtonEventArgs();
                e.Position = p;
                if (ep.RightButton)
                {                    
                    hitSeries.SeriesInteractionManager.OnRightButtonUp(hitSeries, e.Position, MouseOverContext, e);
                }
                else                
                    hitSeries.SeriesInteractionManager.OnMouseLeftButtonUp(hitSeries, e.Position, MouseOverContext, e);
            }
        }

        public void OnImmediateModeContactStarted(Infragistics.Controls.SeriesViewer target, Infragistics.Portable.Point p, bool isFinger)
        {
            // The viewer's mobile mode follows the input type of each contact, unless the user has
            // set it.
            if (!isFinger && target.MobileMode)
            {
                UpdateMobileMode(target, false);
            }

            if (isFinger && !target.MobileMode)
            {
                UpdateMobileMode(target, true);
            }

            target.OnContactStarted(p, isFinger);
        }

        private void UpdateMobileMode(Infragistics.Controls.SeriesViewer target, bool value)
        {
            // Changes are skipped once the user has set mobile mode.
            if (target != null && !this.HasUserSetMobileMode)
            {
                target.ActualMobileMode = value;
            }
        }

        /// <summary>
        /// Called when MobileMode of SeriesViewer changes.
        /// </summary>
        /// <param name="target">Chart being targetted.</param>
        /// <param name="mobileMode">MobileMode flag to apply.</param>
        public void OnMobileModeChanged(Infragistics.Controls.SeriesViewer target, bool mobileMode)
        {
            // Any explicit change marks mobile mode as user-set, so automatic switching stops for
            // this manager's lifetime. The mobileMode argument is not read.
            this._hasUserSetMobileMode = true;
        }			

        /// <summary>
        /// Series currently under the pointer in immediate mode, or null. The over, leave, down and
        /// up handlers share it.
        /// </summary>
        protected Series MouseOverSeries
        {
            get;
            set;
        }

        /// <summary>
        /// Data context from the last immediate-mode hover test. It is passed to button handlers
        /// and leave events.
        /// </summary>
        protected DataContext MouseOverContext
        {
            get;
            set;
        }

        bool _hasUserSetMobileMode = false;

        protected bool HasUserSetMobileMode
        {
            get { return this._hasUserSetMobileMode; }
        }

        #endregion
    }
}

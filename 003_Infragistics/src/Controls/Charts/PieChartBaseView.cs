/*
 * Acts as the drawing and input layer of a pie chart: it owns the slice and label lists, four
 * rendering contexts, tooltip state and pointer-tracking state, and reports slice and label
 * interactions to the model. Changes call MakeDirty, which queues one deferred Undirty through the
 * view manager; Undirty calls Render, which scales and clears each context, lets RenderOverride
 * draw slices and then labels with their leader lines, and finally restores the contexts. The
 * contexts are copied from the view manager when a container is provided and set to null when it
 * is removed. OnInit must run before slices, labels or tooltips are used, because it creates those
 * lists and the tooltip context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Components.Data;

namespace Infragistics.Controls.Charts
{
    internal class PieChartBaseView
    {

        
        /// <summary>
        /// True while a deferred render is queued and has not run yet; MakeDirty checks it so that
        /// many changes in a row queue only one Undirty.
        /// </summary>
        private bool _dirty;
        /// <summary>
        /// Set by CanvasMouseMove once the pointer has moved more than 10 units from the press
        /// point on either axis; cleared on every mouse down and mouse up.
        /// </summary>
        private bool _isDrag = false;
        internal const double TEXT_MARGIN = 0d;
        
        
        /// <summary>
        /// Viewport as it was at the last RenderOverride; the next Render clears this area in each
        /// context, so what was drawn last time is wiped even if the viewport has since changed. It
        /// starts empty, so the first render clears nothing.
        /// </summary>
        private Infragistics.Portable.Rect _renderedRect = Infragistics.Portable.Rect.Empty;
        /// <summary>
        /// NaN coordinates mean no press is in progress; CanvasMouseMove only measures drag
        /// distance when both coordinates are numbers.
        /// </summary>
        private Infragistics.Portable.Point _mouseDownPosition = new Infragistics.Portable.Point(Double.NaN, Double.NaN);
        /// <summary>
        /// Reused by GetLabel to read the LabelMemberPath property from a slice's data item; its
        /// PropertyName is set again on every call.
        /// </summary>
        private Infragistics.Portable.FastReflectionHelper _helper = new Portable.FastReflectionHelper();

        /// <summary>
        /// Only stores the model and creates the view manager; lists, tooltip context and templates
        /// are created in OnInit, and the rendering contexts arrive through OnContainerProvided.
        /// </summary>
        public PieChartBaseView(PieChartBase model)
        {
            Model = model;
            ViewManager = new PieChartViewManager(this);
            
        }
        
        [Weak]
        protected internal PieChartBase Model { get; set; }
        
        

        /// <summary>
        /// Creates the tooltip context bound to the model, an empty viewport and empty slice and
        /// label lists, then sets the legend item and badge templates on the model, replacing any
        /// already assigned.
        /// </summary>
        public virtual void OnInit()
        {
            ToolTipContext = new PieSliceDataContext();
            ToolTipContext.Series = Model;

            Viewport = Infragistics.Portable.Rect.Empty;
            Slices = new List<Slice>();
            Labels = new List<PieLabel>();
            Model.LegendItemTemplate = new DataTemplate
            {
                Render = PieLegendTemplates.PieLegendItemRender,
                Measure = PieLegendTemplates.DefaultLegendItemMeasure
            };
            Model.LegendItemBadgeTemplate = new DataTemplate 
            { 
                Render = PieLegendTemplates.PieBadgeTemplate, 
                Measure = PieLegendTemplates.LegendItemBadgeMeasure 
            };

            ViewManager.InitializeScalingRatio();
        }

        /// <summary>
        /// Fills brushes, outlines and the selected style from the default style only where the
        /// model leaves them null, so values set on the model are kept. StyleInfo is replaced by
        /// the default style every time, and its font is then taken from the model when a TextStyle
        /// is set.
        /// </summary>
        internal void SetDefaultBrushes()
        {
            PieChartStyleInfo defaultStyle = ViewManager.GetDefaultStyle();
            if (Model.Brushes == null)
                Model.Brushes = defaultStyle.Brushes;
            if (Model.Outlines == null)
                Model.Outlines = defaultStyle.Outlines;

            if (Model.SelectedStyle == null)
            {
                Model.SelectedStyle = new Infragistics.Portable.Components.UI.Style
                {
                    Fill = defaultStyle.SelectedBrush,
                    Stroke = defaultStyle.SelectedOutlineBrush,
                    StrokeThickness = defaultStyle.SelectedOutlineThickness,
                    Opacity = defaultStyle.SelectedOpacity
                };
            }
            this.StyleInfo = defaultStyle;

            if (Model.TextStyle != null)
            {
                StyleInfo.Font = Model.GetFontInfo();
            }
        }
        
        
        public void OnAttachedToUI()
        {
            ViewManager.OnAttachedToUI();

        }

        public void OnDetachedFromUI()
        {
            ViewManager.OnDetachedFromUI(); 
            

        }
            
        
        
        [WFSuppressWidgetMember]
        [JAVASuppressWidgetMember]
        public Infragistics.Portable.Graphics.Media.Brush FontBrush { get; set; }

        
        [WFSuppressWidgetMember]
        [JAVASuppressWidgetMember]
        public PieChartStyleInfo StyleInfo { get; set; }


        /// <summary>
        /// The four drawing layers; all are null while there is no container, and Render skips any
        /// that are null or report ShouldRender as false.
        /// </summary>
        protected RenderingContext BackgroundContext { get; set; }
        protected internal RenderingContext MainContext { get; set; }
        protected RenderingContext LabelContext { get; set; }
        protected RenderingContext OverlayContext { get; set; }
        protected internal PieChartViewManager ViewManager { get; set; }

        /// <summary>
        /// A null container detaches the view: the contexts are dropped and the view manager is
        /// told; any other value attaches it and the contexts are copied from the view manager
        /// after it has processed the container.
        /// </summary>
        internal void OnContainerProvided(object container)
        {
            if (container == null)
            {
                // Clearing the flag makes an already queued Undirty return without rendering into
                // the contexts about to be nulled, and lets MakeDirty queue new work once a
                // container is provided again.
                _dirty = false;   
                ViewManager.OnContainerProvided(null);
                BackgroundContext = null;
                MainContext = null;
                LabelContext = null;
                OverlayContext = null;
                
            }
            else
            { 
                ViewManager.OnContainerProvided(container);
                BackgroundContext = ViewManager.BackgroundContext;
                MainContext = ViewManager.MainContext;
                LabelContext = ViewManager.LabelContext;
                OverlayContext = ViewManager.OverlayContext;

            }
        }

        internal Infragistics.Portable.Rect GetContainerRect() 
        {
            return Viewport;
        }

        internal Infragistics.Portable.Point GetContainerOffsets()
        {
            return ViewManager.GetContainerOffsets();
        }

        /// <summary>
        /// The viewport is stored before the model is notified, so anything the model reads back
        /// through GetContainerRect during OnSizeUpdated sees the new size.
        /// </summary>
        internal void Resize()
        {
            Viewport = ViewManager.Resize();
            Model.OnSizeUpdated();
            

        }
        

        
        protected internal Infragistics.Portable.Rect Viewport { get; set; }

        

        /// <summary>
        /// Coalesces redraws: the first call queues Undirty and later calls do nothing until it
        /// runs. With no container nothing is queued and the flag stays false, so a redraw only
        /// happens on a later MakeDirty after a container arrives.
        /// </summary>
        [Weak]
        protected internal virtual void MakeDirty()
        {
            if (_dirty == false && ViewManager.Container != null)
            {
                _dirty = true;
                
                ViewManager.QueueWork(Undirty);
            }
        }

        /// <summary>
        /// Runs as queued work; the flag check makes it a no-op when Flush already rendered or the
        /// container was removed in the meantime.
        /// </summary>
        [Weak]
        private void Undirty()
        {
            if (_dirty == true)
            {
                _dirty = false;
                Render();
            }
        }

        /// <summary>
        /// Order matters: the label font is set and the surface size checked first, then each
        /// context is saved, scaled and cleared, RenderOverride draws, and the contexts saved here
        /// are restored.
        /// </summary>
        protected void Render() 
        {
            EnsureContextFont();
            ViewManager.EnsureCorrectSize(Viewport.Width, Viewport.Height);

            // When the overlay context is the main context, the overlay, label and background
            // contexts are neither scaled, cleared nor restored here, so only the main context
            // gets a Save and Scale pair.
            bool contextsAreEqual = OverlayContext == MainContext;


            if (OverlayContext != null && OverlayContext.ShouldRender && !contextsAreEqual)
            {
                // Scaling lets drawing code work in logical units; with a ratio of 2 a point at
                // (10, 10) lands on device pixel (20, 20). Save comes first so the Restore after
                // drawing undoes the scale.
                if (Model.ActualPixelScalingRatio != 1)
                {
                    OverlayContext.Save();
                    OverlayContext.Scale(Model.ActualPixelScalingRatio, Model.ActualPixelScalingRatio);
                }

                // The clear runs after Scale, so the previously rendered rectangle is given in the
                // same logical units the drawing used.
                if (!_renderedRect.IsEmpty && !OverlayContext.SkipInitialClear)
                {
                    OverlayContext.ClearRectangle(_renderedRect.Left, _renderedRect.Top, _renderedRect.Width, _renderedRect.Height);
                }
            }

            if (LabelContext != null && LabelContext.ShouldRender && !contextsAreEqual)
            {
                if (Model.ActualPixelScalingRatio != 1)
                {
                    LabelContext.Save();
                    LabelContext.Scale(Model.ActualPixelScalingRatio, Model.ActualPixelScalingRatio);
                }

                if (!_renderedRect.IsEmpty && !LabelContext.SkipInitialClear)
                {
                    LabelContext.ClearRectangle(_renderedRect.Left, _renderedRect.Top, _renderedRect.Width, _renderedRect.Height);
                }
            }

            if (MainContext != null && MainContext.ShouldRender)
            {
                if (Model.ActualPixelScalingRatio != 1)
                {
                    MainContext.Save();
                    MainContext.Scale(Model.ActualPixelScalingRatio, Model.ActualPixelScalingRatio);
                }

                if (!_renderedRect.IsEmpty && !MainContext.SkipInitialClear)
                {
                    MainContext.ClearRectangle(_renderedRect.Left, _renderedRect.Top, _renderedRect.Width, _renderedRect.Height);
                }
            }

            if (BackgroundContext != null && BackgroundContext.ShouldRender && !contextsAreEqual)
            {
                if (Model.ActualPixelScalingRatio != 1)
                {
                    BackgroundContext.Save();
                    BackgroundContext.Scale(Model.ActualPixelScalingRatio, Model.ActualPixelScalingRatio);
                }

                if (!_renderedRect.IsEmpty && !BackgroundContext.SkipInitialClear)
                {
                    BackgroundContext.ClearRectangle(_renderedRect.Left, _renderedRect.Top, _renderedRect.Width, _renderedRect.Height);
                }
            }


            // The save and restore counts match because Restore runs under the same conditions as
            // Save and Scale above.
            RenderOverride();
            // Restore runs under the same conditions as Save and Scale above, so the save and
            // restore counts always match.
            if (Model.ActualPixelScalingRatio != 1)
            {
                if (OverlayContext != null && OverlayContext.ShouldRender && !contextsAreEqual)
                {
                    OverlayContext.Restore();
                }

                if (LabelContext != null && LabelContext.ShouldRender && !contextsAreEqual)
                {
                    LabelContext.Restore();
                }

                if (MainContext != null && MainContext.ShouldRender)
                {
                    MainContext.Restore();
                }

                if (BackgroundContext != null && BackgroundContext.ShouldRender && !contextsAreEqual)
                {
                    BackgroundContext.Restore();
                }
            }

        }

        

        /// <summary>
        /// Records the viewport as the area to clear next time, draws slices into the main context,
        /// then labels and leader lines into the label context.
        /// </summary>
        protected virtual void RenderOverride()
        {

            _renderedRect = Viewport;
            if (MainContext != null && MainContext.ShouldRender)
            {
                // Selected slices are drawn after all others so they paint over neighbouring
                // slices where they overlap.
                RenderUnselectedSlices();
                RenderSelectedSlices();
                
            }

            if (LabelContext != null && LabelContext.ShouldRender)
            {
                // Same font rule as EnsureContextFont: the model's TextStyle font wins over the
                // style default.
                Infragistics.Portable.FontInfo labelContextFont = StyleInfo.Font;
                if (Model.TextStyle != null)
                {
                    labelContextFont = Model.GetFontInfo();
                }
                LabelContext.SetFontInfo(labelContextFont);

                foreach (PieLabel label in Labels)
                {
                    if (label.Visibility == Visibility.Visible)
                    {
                        TextBlock labelBlock = (TextBlock)label.Label;
                        if (labelBlock != null)
                        {
                            // A slice's Foreground decides the label colour; without it, labels
                            // inside the slice use the inner font brush and labels outside use the
                            // outer one.
                            if (label.Slice.Foreground == null)
                        {
                            if (label.Slice.LabelInside)
                            {
                                labelBlock.Fill = StyleInfo.InnerFontBrush;
                            }
                            else
                            {
                                labelBlock.Fill = StyleInfo.OuterFontBrush;
                            }
                            }
                            else
                            {
                            labelBlock.Fill = label.Slice.Foreground;
                            }
                            LabelContext.RenderTextBlock(labelBlock);
                        }

                        // The leader line takes the slice colour: its Background, or the fill of
                        // its style when that style sets one.
                        Brush sliceBackground = label.Slice.Background;

                        
                        if (label.Slice.Style != null)
                        {
                            // Applying the style to a throwaway path reads the style's fill
                            // without changing the slice's own path.
                            var slicePath = new Infragistics.Portable.Graphics.Shapes.Path();
                            MainContext.ApplyStyle(slicePath, label.Slice.Style);
                            if (slicePath.Fill != null)
                                sliceBackground = slicePath.Fill;
                            
                        }

                        // Curved leader lines are paths and straight ones are lines; both get
                        // thickness 1 and the slice colour before the leader line style is
                        // applied, so the style can override both.
                        if (Model.LeaderLineType != LeaderLineType.Straight)
                        {
                            if (label.LeaderLinePath != null)
                            {
                                label.LeaderLinePath.Stroke = sliceBackground;
                                label.LeaderLinePath.StrokeThickness = 1;
                                if (Model.LeaderLineStyle != null)
                                {
                                    LabelContext.ApplyStyle(label.LeaderLinePath, Model.LeaderLineStyle);
                                }

                                LabelContext.RenderPath(label.LeaderLinePath);
                            }
                        }
                    if (Model.LeaderLineType == LeaderLineType.Straight)
                    {
                        if (label.LeaderLine != null)
                        {
                            label.LeaderLine.Stroke = sliceBackground;
                            label.LeaderLine.StrokeThickness = 1;
                            if (Model.LeaderLineStyle != null)
                            {
                                LabelContext.ApplyStyle(label.LeaderLine, Model.LeaderLineStyle);
                            }
                            LabelContext.RenderLine(label.LeaderLine);
                        }
                    }
                }
            }
            }
        }
        /// <summary>
        /// Brush precedence is style over the slice's own brushes over the view manager defaults,
        /// because each step writes over the previous one. Collapsed slices are not drawn.
        /// </summary>
        private void RenderSlice(Slice slice)
        {
            if (slice.Visibility != Visibility.Visible)
            {
                return;
            }
            var slicePath = slice.View.GetSlicePath();

            ViewManager.SetDefaultSliceBrushes(slicePath);

            slicePath.StrokeThickness = 1;
            slicePath.Opacity = slice.Opacity;

            if (slice.Background != null)
            {
                slicePath.Fill = slice.Background;
            }
            if (slice.BorderBrush != null)
            {
                slicePath.Stroke = slice.BorderBrush;
            }
            if (slice.Style != null)
            {
                MainContext.ApplyStyle(slicePath, slice.Style);
            }

            // Saving before the transform lets Restore undo only this slice's transform, leaving
            // the pixel scale set in Render intact.
            if (slicePath.RenderTransform != null)
            {
                MainContext.Save();
                MainContext.ApplyTransform(slicePath.RenderTransform);
            }

            // Fill and stroke are captured so that, when CenterRadialBrushes reports a change, the
            // path's brushes are put back after drawing.
            Brush fill = slicePath.Fill;
            Brush stroke = slicePath.Stroke;

            var update = CenterRadialBrushes(slice, slicePath, MainContext);
            MainContext.RenderPath(slicePath);
            if (update)
            {
                slicePath.Fill = fill;
                slicePath.Stroke = stroke;
            }

            if (slicePath.RenderTransform != null)
            {
                MainContext.Restore();
            }
            

        }

        private void RenderUnselectedSlices()
        {
            foreach (Slice slice in Slices)
            {
                if (!slice.IsSelected)
                    RenderSlice(slice);
            }
        }

        private void RenderSelectedSlices()
        {
            foreach (Slice slice in Slices)
            {
                if (slice.IsSelected)
                    RenderSlice(slice);
            }
        }

        


        private bool CenterRadialBrushes(Slice slice, Infragistics.Portable.Graphics.Shapes.Path slicePath, RenderingContext context)
        {
            return false;
        }

            



        /// <summary>
        /// Press at (100, 100) and move to (111, 105): the X distance is 11, above 10, so a drag
        /// starts. The pointer is then hit-tested; leaving all slices raises a leave event for the
        /// slice left, and being over a slice raises a move event for it on every call.
        /// </summary>
        [Unowned]
        public void CanvasMouseMove(Infragistics.Portable.Point p, bool onMouseMove, bool isFinger)
        {
            if (!Double.IsNaN(_mouseDownPosition.X) && !Double.IsNaN(_mouseDownPosition.Y))
            {
                if (Math.Abs((p.X - _mouseDownPosition.X)) > 10 || Math.Abs((p.Y - _mouseDownPosition.Y)) > 10)
                {
                    _isDrag = true;
                }
            }

            Slice oldActive = this.ActiveSlice;
            UpdateActiveSlice(p);

            if (ActiveSlice == null && oldActive != null)
            {
                Infragistics.Portable.Input.MouseEventArgs pizz = new Infragistics.Portable.Input.MouseEventArgs()
                {
                    Position = p
                };
                // The leave event carries the slice that was left.
                this.Model.ItemMouseLeft(oldActive, pizz);

            }
            else if (ActiveSlice != null)
            {
                Infragistics.Portable.Input.MouseEventArgs args = new Infragistics.Portable.Input.MouseEventArgs()
                {
                    Position = p
                };
                this.Model.ItemMouseMoved(ActiveSlice, args);
            }

        }

        /// <summary>
        /// Raises a leave event for whatever slice was active before, which is null when the
        /// pointer was not over a slice; ActiveSlice is updated from the leave point.
        /// </summary>
        [Unowned]
        public void CanvasMouseLeave(Infragistics.Portable.Point p)
        {
            Slice oldActive = this.ActiveSlice;
            UpdateActiveSlice(p);
            Infragistics.Portable.Input.MouseEventArgs pizz = new Infragistics.Portable.Input.MouseEventArgs()
            {
                Position = p
            };
            this.Model.ItemMouseLeft(oldActive, pizz);

        }

        /// <summary>
        /// Starts a new press: the drag flag is reset, the press point stored for the drag-distance
        /// test, and the slice under the pointer made active.
        /// </summary>
        [Unowned]

        public void CanvasMouseDown(Infragistics.Portable.Point p)
        {

            _isDrag = false;
            _mouseDownPosition = new Portable.Point(p.X, p.Y);
            UpdateActiveSlice(p);
        }

        /// <summary>
        /// A click is handled unless this was a drag with drag interaction enabled; that case
        /// instead clears the active slice and raises a leave event. The press point is always
        /// reset so later moves do not count as drags.
        /// </summary>
        [Unowned]
        public void CanvasMouseUp(Infragistics.Portable.Point p)
        {
            if (this.Model.IsDragInteractionEnabled == false || _isDrag == false)
            {
                HandleSliceClick(p);

            }

            if (this.Model.IsDragInteractionEnabled && _isDrag)
            {

                Slice oldActive = this.ActiveSlice;
                this.ActiveSlice = null;
                Infragistics.Portable.Input.MouseEventArgs pizz = new Infragistics.Portable.Input.MouseEventArgs()
                {
                    Position = p
                };
                
                this.Model.ItemMouseLeft(oldActive, pizz);
            }
            _isDrag = false;
            _mouseDownPosition = new Infragistics.Portable.Point(Double.NaN, Double.NaN);
        }
        /// <summary>
        /// Labels are tested first, in list order, and only the first label whose bounds contain
        /// the point raises LabelClicked; its return value decides whether a slice click may
        /// follow. A slice under the point gets the click; otherwise the clicked label's slice
        /// does. With neither, nothing is raised.
        /// </summary>
        private void HandleSliceClick(Infragistics.Portable.Point p)
        {
            Infragistics.Portable.Input.MouseButtonEventArgs m = new Infragistics.Portable.Input.MouseButtonEventArgs()
            {
                Position = p
            };
            bool call = true;
            PieLabel clickedLabel = null;
            foreach (var label in Labels)
            {

                if (label.Bounds.Contains(p))
                {
                    clickedLabel = label;
                    call = this.Model.LabelClicked(label.Slice, m);
                    break;
                }
                
            }
            UpdateActiveSlice(p);
            if (this.ActiveSlice == null && call && clickedLabel != null)
            {
                this.Model.SliceClicked(clickedLabel.Slice, m);
            }
            else if (this.ActiveSlice != null && call)
            {
                this.Model.SliceClicked(this.ActiveSlice, m);
            }
        }

        
        /// <summary>
        /// Slice found under the pointer by the latest hit test; null when none was.
        /// </summary>
        protected Slice ActiveSlice { get; set; }

        /// <summary>
        /// Scans visible slices in list order and stops at the first that contains the point, so
        /// with overlap the earlier slice in the list wins, whatever the drawing order.
        /// </summary>
        private void UpdateActiveSlice(Infragistics.Portable.Point p)
        {
            
                this.ActiveSlice = null;
                for (int i = 0; i < this.Slices.Count; i++)
                {
                    if (this.Slices[i].Visibility == Visibility.Visible)
                    {
                        bool isPointInSli = this.Slices[i].ContainsPoint(p);
                        if (isPointInSli)
                        {
                            this.ActiveSlice = this.Slices[i];
                            break;
                        }
                    }
                }
            
        }


        /// <summary>
        /// Tests each label's Bounds in list order and returns on the first hit.
        /// </summary>
        internal bool IsOverLabel(Infragistics.Portable.Point p)
        {
            foreach (var label in Labels)
            {
                if (label.Bounds.Contains(p))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same hit test as UpdateActiveSlice, but it leaves ActiveSlice unchanged.
        /// </summary>
        internal bool IsOverSlice(Infragistics.Portable.Point p)
        {
            for (int i = 0; i < this.Slices.Count; i++)
            {
                if (this.Slices[i].Visibility == Visibility.Visible)
                {
                    bool isPointInSli = this.Slices[i].ContainsPoint(p);
                    if (isPointInSli)
                    {
                        return true;
                    }
                }
            }
            return false;

        }

        internal bool IsOverLabelOrSlice(Infragistics.Portable.Point p)
        {
            return this.IsOverLabel(p) || this.IsOverSlice(p);

        }

        private void SizeUpdated()
        {
            this.Model.OnSizeUpdated();
            
            
        }

        internal void CloseToolTip()
        {
            this.HideTooltip();
        }

        /// <summary>
        /// The args must be MouseEventArgs, since the cast throws otherwise; the tooltip is placed
        /// at its Position.
        /// </summary>
        internal void UpdateToolTip(object item, object args)
        {
            Infragistics.Portable.Input.MouseEventArgs a = (Infragistics.Portable.Input.MouseEventArgs)args;
            this.UpdateToolTip(a.Position, item, args);
        }


        protected List<Slice> Slices { get; set; }

        /// <summary>
        /// New slices are added to the end of Slices, so list order is creation order, which
        /// decides hit-test priority.
        /// </summary>
        [Unowned]
        internal Slice SliceCreate()
        {
            Slice sli = new Slice();
            sli.Owner = Model;
            this.Slices.Add(sli);
            return sli;
        }
        /// <summary>
        /// Activation only toggles visibility; a collapsed slice stays in the list but is skipped
        /// by rendering and hit tests.
        /// </summary>
        [Unowned]
        internal void SliceActivate(Slice slice)
        {
            slice.Visibility = Visibility.Visible;
        }
        [Unowned]
        internal void SliceDisactivate(Slice slice)
        {
            slice.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Detaches the slice from the model and removes it, so it is no longer drawn or
        /// hit-tested.
        /// </summary>
        [Unowned]
        internal void SliceDestroy(Slice slice)
        {
            slice.Owner = null;
            Slices.Remove(slice);
        }

        protected List<PieLabel> Labels { get; set; }

        /// <summary>
        /// The leader line shape follows the current LeaderLineType: a Line for straight, otherwise
        /// a path with one figure holding one empty BezierSegment.
        /// </summary>
        [Unowned]
        internal PieLabel LabelCreate() {
            PieLabel plab = new PieLabel();
            if (Model.LeaderLineType == LeaderLineType.Straight)
            {
                plab.LeaderLine = new Line();
            }
            else
            {
                plab.LeaderLinePath = new Infragistics.Portable.Graphics.Shapes.Path();
                var data = new PathGeometry();
                data.Figures.Add(new PathFigure());
                data.Figures[0].Segments.Add(new BezierSegment());

                plab.LeaderLinePath.Data = data;
            }

            this.Labels.Add(plab);

            return plab;
        }

        [Unowned]
        internal void LabelActivate(PieLabel label)
        {
            label.Visibility = Visibility.Visible;
        }
        [Unowned]
        internal void LabelDisactivate(PieLabel label)
        {
            label.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Removes the label; hit tests and rendering read the list directly, so the label stops
        /// being clickable and drawn at once.
        /// </summary>
        [Unowned]
        internal void LabelDestroy(PieLabel label)
        {
            this.Labels.Remove(label);
        }

        /// <summary>
        /// Returns early when the label already has the shape matching the current LeaderLineType;
        /// otherwise it drops the other shape and creates the matching one. A new curved path
        /// starts at a NaN point until its coordinates are set.
        /// </summary>
        [Strong]
        internal void UpdateLabelLeaderLine(PieLabel label)
        {
            if (Model.LeaderLineType != LeaderLineType.Straight && label.LeaderLinePath != null ||
                Model.LeaderLineType == LeaderLineType.Straight && label.LeaderLine != null)
            {
                return;
            }

            if (Model.LeaderLineType == LeaderLineType.Straight)
            {
                label.LeaderLinePath = null;
                label.LeaderLine = new Line();

            }
            else
            {
                label.LeaderLine = null;
                label.LeaderLinePath = new Infragistics.Portable.Graphics.Shapes.Path();
                var data = new PathGeometry();
                var figure = new PathFigure();
                figure.StartPoint = new Infragistics.Portable.Point(double.NaN, double.NaN);
                data.Figures.Add(figure);
                data.Figures[0].Segments.Add(new BezierSegment());
                label.LeaderLinePath.Data = data;
            }

        }

        /// <summary>
        /// The others-category style takes precedence, even for a selected others slice; next comes
        /// the selected style when selection is allowed. In the selected branch Background and
        /// BorderBrush keep their earlier values, while the plain branch clears the style and takes
        /// palette colours by index.
        /// </summary>
        internal void SetSliceAppearance(Slice slice)
        {
            if (Model.OthersCategoryStyle != null && slice.IsOthersSlice)
            {
                slice.Background = GetBrushFromIndex(slice.Index);
                slice.BorderBrush = GetOutlineFromIndex(slice.Index);
                slice.Style = Model.OthersCategoryStyle;
            }
            else if(slice.IsSelected && Model.AllowSliceSelection && Model.SelectedStyle != null)
            {
                slice.Style = Model.SelectedStyle;
            }
            else
            {
                slice.Style = null;
                slice.Background = GetBrushFromIndex(slice.Index);
                slice.BorderBrush = GetOutlineFromIndex(slice.Index);
            }
        }

        /// <summary>
        /// The palette repeats: with 5 brushes, index 7 gives 7 % 5 = 2. A null or empty palette or
        /// a negative index gives null, so RenderSlice keeps its default brushes.
        /// </summary>
        private Brush GetBrushFromIndex(int index)
        {
            if (Model.ActualBrushes != null && index >= 0
                && Model.ActualBrushes.Count > 0)
            {
                return Model.ActualBrushes[index % Model.ActualBrushes.Count];
            }

            return null;
        }

        private Brush GetOutlineFromIndex(int index)
        {
            if (Model.ActualOutlines != null && index >= 0
                && Model.ActualOutlines.Count > 0)
            {
                return Model.ActualOutlines[index % Model.ActualOutlines.Count];
            }

            return null;
        }

        /// <summary>
        /// A slice with a label object returns that label's text when it is a TextBlock, else the
        /// object itself. Without one, the LabelMemberPath property of the data item is read and
        /// turned into a string, with an empty string for a null value. With no data item or no
        /// slice, the LabelMemberPath string itself is returned.
        /// </summary>
        internal object GetLabel(Slice slice)
        {
            
            if (slice == null || slice.Label == null)
            {
                if (slice != null && slice.DataContext != null)
                {
                    this._helper.PropertyName = this.Model.LabelMemberPath;


                    object lab = this._helper.GetPropertyValue(slice.DataContext);


                    if (lab != null)
                        return lab.ToString();
                    return string.Empty;
                }

                
                return this.Model.LabelMemberPath;
            }

            object label = slice.Label.Label;

            
            TextBlock text = label as TextBlock;
            if (text != null)
            {
                label = text.Text;
            }

            return label;
        }

        /// <summary>
        /// Returns 0 for anything that is not a TextBlock with text, and while there is no label
        /// context to measure with.
        /// </summary>
        internal double GetDesiredWidth(object element)
        {

            TextBlock text = element as TextBlock;
            if (text != null && text.Text != null && LabelContext != null)
            {

                return LabelContext.MeasureTextBlockWidth(text) + TEXT_MARGIN;
            }
            return 0;
        }

        /// <summary>
        /// Caches the owner font's height for GetDesiredHeight; StyleUpdated calls this so label
        /// heights follow font changes.
        /// </summary>
        internal void UpdateCurrentFontHeight()
        {
            
                FontHeight = Infragistics.Portable.FontUtil.GetCurrentFontHeight(this.ViewManager.GetOwnerFont());
            
        }

        public double FontHeight { get; set; }

        /// <summary>
        /// The element is not read: every label gets the same height.
        /// </summary>
        internal double GetDesiredHeight(object element)
        {

            return FontHeight + TEXT_MARGIN;
        }

        /// <summary>
        /// The rectangle is at the origin and gives only the size; the position is set separately
        /// through UpdateLabelPosition. Non-TextBlock labels give an empty rectangle.
        /// </summary>
        internal Infragistics.Portable.Rect GetLabelBounds(PieLabel label)
        {
            object obj = label.Label;
            TextBlock text = obj as TextBlock;
            

            if (text != null)
            {
                double desiredWidth = GetDesiredWidth(text);
                double desiredHeight = GetDesiredHeight(text);
                return new Portable.Rect(0, 0,
                    desiredWidth, desiredHeight);
            }
            return Infragistics.Portable.Rect.Empty;
        }

        internal Infragistics.Portable.Size UpdatePieViewport()
        {
          

            return new Infragistics.Portable.Size(Viewport.Width, Viewport.Height);
        }

        /// <summary>
        /// Moves the label's text and queues a redraw through MakeDirty.
        /// </summary>
        internal void UpdateLabelPosition(PieLabel label, double x, double y)
        {

            TextBlock text = label.Label as TextBlock;
            if (text != null)
            {
                text.CanvasLeft = x;
                text.CanvasTop = y;
            }
            MakeDirty();
        }

        internal void UpdateToolTipContent(object toolTip)
        {
            UpdateToolTipValue(toolTip);
        }

        internal void UpdateView()
        {
            MakeDirty();
        }

        /// <summary>
        /// Sets the label context font before measuring so measured widths match the font used when
        /// drawing.
        /// </summary>
        internal void LabelPreMeasure()
        {
            EnsureContextFont();
        }

        /// <summary>
        /// Called from Render and LabelPreMeasure, so measuring and drawing use the same font: the
        /// model's TextStyle font when set, otherwise the style default.
        /// </summary>
        private void EnsureContextFont()
        {
            Infragistics.Portable.FontInfo style = this.StyleInfo.Font;
            if (this.Model.TextStyle != null)
            {
                style = this.Model.GetFontInfo();
            }

            if (LabelContext != null)
            {
                LabelContext.SetFontInfo(style);
            }

        }

        internal void OnContainerResized(double width, double height)
        {
            ViewManager.OnContainerResized(width, height);
        }

        internal void NotifyContainerResized()
        {
            ViewManager.NotifyContainerResized();
        }


        protected Infragistics.Portable.Point ToolTipPosition { get; set; }

        protected object ToolTipItem { get; set; }

        protected bool ToolTipVisible { get; set; }

        protected PieSliceDataContext ToolTipContext { get; set; }

        /// <summary>
        /// Only reaches the view manager when the tooltip is shown, so repeated calls are harmless.
        /// </summary>
        internal void HideTooltip()
        {
            if (this.ToolTipVisible)
            {
                this.ToolTipVisible = false;
                this.ViewManager.HideTooltip(ToolTipContext);
            }
        }

        internal void UpdateToolTipValue(object p)
        {
            ViewManager.UpdateTooltipValue(p);
        }

        /// <summary>
        /// The item must be a Slice or null. A null item clears Item but leaves the last Slice on
        /// the context. The tooltip goes 15 units right and down of the pointer plus container
        /// offsets: pointer (100, 40) with offsets (8, 12) gives (123, 67).
        /// </summary>
        internal void UpdateToolTip(Infragistics.Portable.Point pt, object item, object data)
        {
            ToolTipVisible = true;
            ToolTipPosition = pt;
            if (item == null)
            {
                ToolTipItem = null;
                this.ToolTipContext.Item = null;
            }
            else
            {

                this.ToolTipItem = ((Slice)item).DataContext;
                this.ToolTipContext.Item = ((Slice)item).DataContext;
                this.ToolTipContext.Slice = (Slice)item;
            }
            
            var containerOffsets = this.Model.GetContainerOffsets();
            var newPosition = new Infragistics.Portable.Point(pt.X + 15 + containerOffsets.X, pt.Y + 15 + containerOffsets.Y);

            var toolTipContext = ToolTipContext;
            this.ViewManager.UpdateTooltipPosition(newPosition, toolTipContext);
        }

        /// <summary>
        /// Brushes and style info are refreshed and the font height recomputed before the chart
        /// re-renders, so the new render uses both.
        /// </summary>
        internal void StyleUpdated()
        {
            SetDefaultBrushes();
            UpdateCurrentFontHeight();
            this.Model.RenderChart();
            


        }

        internal void OnIsSurfaceInteractionDisabledChanged()
        {
            this.ViewManager.OnIsSurfaceInteractionDisabledChanged(this.Model.IsSurfaceInteractionDisabled);
        }

        internal object GetContainer()
        {
            return this.ViewManager.GetContainer();
            

        }

        /// <summary>
        /// Renders pending changes immediately; the queued Undirty later finds the flag cleared and
        /// does nothing.
        /// </summary>
        internal void Flush()
        {
            if (this._dirty)
            {
                this.Undirty();
            }
        }

        /// <summary>
        /// The view counts as ready once the view manager has a container.
        /// </summary>
        internal bool Ready()
        {
            return this.GetContainer() != null;
        }

        public void ExportViewData(Infragistics.Portable.Charts.VisualData.PieChartVisualData visualData)
        {
            this.ViewManager.ExportViewData(visualData);
        }

        public bool IsValid()
        {
            return true;
        }

        public void PreRender()
        {
            
        }

        /// <summary>
        /// A background set by the slice's style wins over the slice's own Background.
        /// </summary>
        internal Infragistics.Portable.Graphics.Media.Brush GetActualBackground(Slice slice)
        {
            Infragistics.Portable.Graphics.Media.Brush background = this.ViewManager.GetStyleBackground(slice.Style);

            if (background != null)
            {
                return background;
            }

            return slice.Background;
        }

        /// <summary>
        /// An outline set by the slice's style wins over the slice's own BorderBrush.
        /// </summary>
        internal Infragistics.Portable.Graphics.Media.Brush GetActualOutline(Slice slice)
        {
            Infragistics.Portable.Graphics.Media.Brush outlineBrush = this.ViewManager.GetStyleOutline(slice.Style);

            if (outlineBrush != null)
            {
                return outlineBrush;
            }

            return slice.BorderBrush;
        }

        /// <summary>
        /// Thickness comes only from the slice's style through the view manager.
        /// </summary>
        internal double GetActualOutlineThickness(Slice slice)
        {
            return this.ViewManager.GetStyleOutlineThickness(slice.Style);
        }

        internal double GetStrokeThicknessFromStyle(Infragistics.Portable.Components.UI.Style style)
        {
            return this.ViewManager.GetStyleOutlineThickness(style);
        }

        /// <summary>
        /// Returns the stroke thickness of the first unselected slice in list order, or NaN when
        /// the list is empty or every slice is selected.
        /// </summary>
        internal double GetUnselectedStrokeThickness()
        {
            foreach (Slice slice in Slices)
            {
                if (!slice.IsSelected)
                    return slice.StrokeThickness;
            }

            return double.NaN;
        }

        /// <summary>
        /// The view manager updates for the new ratio first, then a redraw is queued so Render
        /// scales by it.
        /// </summary>
        public void PixelScalingRatioChanged()
        {
            ViewManager.PixelScalingRatioChanged();
            MakeDirty();
        }

        /// <summary>
        /// The argument is not used; the original event is read from the view manager's EventProxy.
        /// </summary>
        public object GetOriginalEvent(object args)
        {
            return ViewManager.EventProxy.OriginalEvent;
        }
    }
}

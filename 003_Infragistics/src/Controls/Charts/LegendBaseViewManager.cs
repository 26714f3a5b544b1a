/*
 * Manages the visual children of a legend. It maps each legend item to a CustomContent row inside
 * a composite container, builds each row from the series, pie, ring or funnel chart found in the
 * item's DataContext, and runs the item's content template measure and render passes.
 * OnContainerProvided must run before the methods that use the container, because it creates the
 * composite container through the CreateLegendContainer delegate and subscribes to the host's size
 * changes. GetScaleContext adds a rendering container to the legend and keeps it, so later resizes
 * and DeferActionToView reach it. ExportVisualData reads each child's keyed visual data back into
 * a LegendVisualData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components;
using Infragistics.Portable;
using System.Windows.Forms;
using Infragistics.Controls.Charts.Util;
using Ext = Infragistics.Controls.Charts;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.VisualData;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class LegendBaseViewManager
    {
        /// <summary>
        /// The owning view supplies IsDiscrete for row selection and receives OnSizeChanged after a
        /// resize.
        /// </summary>
        [Weak]
        private LegendBaseView _owner;
        /// <summary>
        /// Holds the rendering container most recently created by GetScaleContext; it stays null
        /// until then, and only this latest one is resized or receives deferred actions.
        /// </summary>
        private CustomRenderingContainer _renderContainer;

        public LegendBaseViewManager(LegendBaseView owner)
        {
            _owner = owner;
            
            Items = new Dictionary<object, CustomContent>();
            // Installs the default rendering-container factory; because the delegate is a public
            // property, callers can replace it afterwards.
            this.OnCreateViewManager();
        }

        public void OnContainerProvided(object container)
        {
            // CreateLegendContainer must be assigned before this call, because the delegate is
            // invoked here to build the composite container.
            this.Container = this.CreateLegendContainer();
            // A container of any other type leaves ComponentContainer null, so no size handler is
            // attached and GetScaleContainerSize reports 0 by 0.
            this.ComponentContainer = container as Infragistics.Portable.ComponentContainer;
            if (this.ComponentContainer != null)
            {
                this.ComponentContainer.SizeChanged += new ContainerSizeChangedEventHandler(HandleSizeChanged);
            }
        }

        public void OnDetachedFromUI()
        {

        }

        public void OnAttachedToUI()
        {

        }

        private void OnCreateViewManager()
        {
            this.CreateCustomRenderingContainer = () =>
            {
                return new Infragistics.Win.DataVisualization.RenderingContainer();
            };
        }

        protected ComponentContainer ComponentContainer { get; set; }
        public CreateCustomRenderingContainerHandler CreateCustomRenderingContainer { get; set; }
        public CreateCompositeContentHandler CreateLegendContainer { get; set; }
        protected internal CompositeCustomContent Container { get; set; }
        /// <summary>
        /// In discrete mode the series is asked for an item for this context; otherwise one legend
        /// item content is created lazily and cached on the series, so later calls return the same
        /// object.
        /// </summary>
        protected virtual CustomContent GetRow(Series s, DataContext context)
        {
            if (_owner.IsDiscrete)
            {
                return s.GetDiscreteLegendItem(context);
            }
            else
            {
                if (s.CurrentLegendItemContent == null)
                {
                    s.CurrentLegendItemContent = s.CreateLegendItemContent();
                }

                return s.CurrentLegendItemContent;
            }
        }

        /// <summary>
        /// Uses the same discrete-or-cached rule as GetRow, here for pie charts; the ring and
        /// funnel variants below repeat it for their own types.
        /// </summary>
        protected virtual CustomContent GetPieRow(PieChartBase s, DataContext context)
        {
            if (_owner.IsDiscrete)
            {
                return s.GetDiscreteLegendItem(context);
            }
            else
            {
                if (s.CurrentLegendItemContent == null)
                {
                    s.CurrentLegendItemContent = s.CreateLegendItemContent();
                }

                return s.CurrentLegendItemContent;
            }
        }

        protected virtual CustomContent GetDoughnutRow(RingSeriesBase s, DataContext context)
        {
            if (_owner.IsDiscrete)
            {
                return s.GetDiscreteLegendItem(context);
            }
            else
            {
                if (s.CurrentLegendItemContent == null)
                {
                    s.CurrentLegendItemContent = s.CreateLegendItemContent();
                }

                return s.CurrentLegendItemContent;
            }
        }

        protected virtual CustomContent GetFunnelRow(XamFunnelChart s, DataContext context)
        {
            if (_owner.IsDiscrete)
            {
                return s.GetDiscreteLegendItem(context);
            }
            else
            {
                if (s.CurrentLegendItemContent == null)
                {
                    s.CurrentLegendItemContent = s.CreateLegendItemContent();
                }

                return s.CurrentLegendItemContent;
            }
        }
        /// <summary>
        /// Returns null for items that are not ContentControls, and also when the DataContext's
        /// Series is none of the four handled types; in that second case the template pass still
        /// runs, with a null context.
        /// </summary>
        protected CustomContent GetVisual(object item, int index, CompositeCustomContent container)
        {
            var uic = item as ContentControl;
            CustomContent row = null;
            if (uic != null)
            {
                // The Content is expected to be a DataContext here, because context.Series is read
                // without a null check.
                DataContext context = uic.Content as DataContext;
                var data = context.Series;
                if (data is Series)
                {
                    Series s = (Series)data;

                    row = GetRow(s, context);
                }
                else
                    if (data is PieChartBase)
                    {
                        PieChartBase s = (PieChartBase)data;

                        row = GetPieRow(s, context);
                    }
                    else
                        if (data is RingSeriesBase)
                        {
                            RingSeriesBase s = (RingSeriesBase)data;

                            row = GetDoughnutRow(s, context);
                        }
                        else
                            if (data is XamFunnelChart)
                            {
                                XamFunnelChart s = (XamFunnelChart)data;

                                row = GetFunnelRow(s, context);
                            }

                // The chosen row is passed as the template context, so the template measures and
                // renders against it.
                UpdateLegendItem(uic, null, row);
            }
            return row;
        }

        /// <summary>
        /// Does nothing unless the item's Content is a DataContext and a ContentTemplate is set;
        /// both passes share one pass info tagged LegendItem.
        /// </summary>
        internal void UpdateLegendItem(
            ContentControl legendItem, Infragistics.RenderingContext renderingContext, object context)
        {
            DataContext dataContext = legendItem.Content as DataContext;
            if (dataContext != null && legendItem.ContentTemplate != null)
            {
                DataTemplatePassInfo passInfo = new DataTemplatePassInfo();
                passInfo.Context = context;
                passInfo.PassID = "LegendItem";

                DataTemplateMeasureInfo msrInfo = new DataTemplateMeasureInfo();
                msrInfo.PassInfo = passInfo;
                // Width and Height start as NaN; Measure may fill them in, and whatever they hold
                // afterwards becomes the available size for rendering.
                msrInfo.Width = double.NaN;
                msrInfo.Height = double.NaN;
                msrInfo.Data = dataContext;
                msrInfo.Context = context;
                msrInfo.RenderContext = renderingContext;

                DataTemplateRenderInfo rdrInfo = new DataTemplateRenderInfo();
                rdrInfo.PassInfo = passInfo;
                
                // Measure is optional; without it, the render pass gets NaN for both the available
                // width and the available height.
                if (legendItem.ContentTemplate.Measure != null)
                {
                    legendItem.ContentTemplate.Measure(msrInfo);
                }

                rdrInfo.Context = context;
                rdrInfo.AvailableWidth = msrInfo.Width;
                rdrInfo.AvailableHeight = msrInfo.Height;
                rdrInfo.Data = dataContext;
                rdrInfo.XPosition = 0d;
                rdrInfo.YPosition = 0d;
                rdrInfo.RenderContext = renderingContext;

                // Render must be set whenever a template is present, because it is called
                // unconditionally.
                legendItem.ContentTemplate.Render(rdrInfo);
            }
        }

        /// <summary>
        /// Keys are the legend items passed to AddItemVisual; values are the rows built for them.
        /// </summary>
        protected Dictionary<object, CustomContent> Items { get; set; }
        internal void AddItemVisual(object item, int index)
        {
            var cc = GetVisual(item, index, this.Container);
            // Dictionary.Add throws on a duplicate item, and because it runs before the insertion,
            // a repeated item leaves the container unchanged.
            Items.Add(item, cc);
            Container.InsertChildContentAtIndex(cc, index);
        }

        internal void RefreshLegendItem(int index)
        {

        }

        /// <summary>
        /// Items that were never added are ignored.
        /// </summary>
        internal void RemoveItemVisual(object item)
        {
            CustomContent cc;
            if (Items.TryGetValue(item, out cc))
            {
                Container.RemoveChildContent(cc);
                Items.Remove(item);
            }
        }

        internal void SetOrientation(Orientation orientation)
        {
            // This method and the two update notifications forward to the composite container, so
            // OnContainerProvided must have run first.
            this.Container.SetOrientation(orientation);
        }

        internal void NotifyBeginUpdate()
        {
            this.Container.NotifyBeginUpdate();
        }

        internal void NotifyEndUpdate()
        {
            this.Container.NotifyEndUpdate();
        }


        /// <summary>
        /// Scans the tracked items in order; a match needs a ContentControl whose Content is an
        /// ILegendContext with the same label, series and brush, each compared with ==.
        /// </summary>
        internal bool ContainsContext(ILegendContext dataContext)
        {
            foreach (var v in this.Items.Keys)
            {
                var c = v as ContentControl;
                if (c != null && c.Content != null)
                {
                    var existingDataContext = c.Content as ILegendContext;
                    if(existingDataContext != null && 
                        existingDataContext.ItemLabel == dataContext.ItemLabel &&
                        existingDataContext.Series == dataContext.Series  &&
                        existingDataContext.ItemBrush == dataContext.ItemBrush)
                    {
                        return true;
                    }
                }
            }

            return false;
            
        }

        internal Infragistics.RenderingContext GetScaleContext(object container)
        {
            // Each call builds another rendering container and inserts it as the first child;
            // earlier ones stay in the container but are no longer tracked.
            var customRenderContainer = this.CreateCustomRenderingContainer();
            var size = this.GetScaleContainerSize();
            this.Container.InsertChildContentAtIndex(customRenderContainer, 0);
            
            // Sizes are truncated to int; for a 300.7 by 100 host this gives 300 by 85.
            customRenderContainer.SetSize((int)size.Width, (int)size.Height);

            this._renderContainer = customRenderContainer;

            return customRenderContainer.GetRenderingContext();
        }

        /// <summary>
        /// Returns 0 by 0 when there is no ComponentContainer; otherwise it returns the host width
        /// and the host height minus 15, floored at 10, so a height of 20 gives max(10, 5) = 10.
        /// </summary>
        internal Portable.Size GetScaleContainerSize()
        {
            if (this.ComponentContainer == null)
            {
                return new Portable.Size(0, 0);
            }

            double width = this.ComponentContainer.Width;
            double height = this.ComponentContainer.Height;
            var newSize = new Portable.Size(width, Math.Max(10, height - 15));


            return newSize;
        }

        internal void RenderGradientShape(
            Infragistics.RenderingContext scaleContext,
            Polygon p,
            GradientData CurrGradient,
            Rect rect)
        {
            p.CanvasLeft = rect.X;
            p.CanvasTop = rect.Y;
            p.Width = rect.Width;
            p.Height = rect.Height;

            LinearGradientBrush gradientBrush = new LinearGradientBrush();
            // The stops are copied one by one into a new array, taking each source brush's colour
            // and offset.
            gradientBrush.GradientStops = new GradientStop[CurrGradient.GradientStops.Count];
            for (int i = 0; i < CurrGradient.GradientStops.Count; i++)
            {
                var gso = CurrGradient.GradientStops[i];
                var gs = new GradientStop { Color = gso.Brush.Color, Offset = gso.Offset };
                gradientBrush.GradientStops[i] = gs;
            }
            gradientBrush.UseCustomDirection = true;
            // A start of (0,0) and an end of (0,1) point the gradient straight down the Y axis of
            // the shape.
            gradientBrush.StartX = 0d;
            gradientBrush.StartY = 0d;
            gradientBrush.EndX = 0d;
            gradientBrush.EndY = 1d;
            // The polygon's existing Fill is replaced before it is rendered into the scale
            // context.
            p.Fill = gradientBrush;

            scaleContext.RenderPolygon(p);
        }

        public void ExportVisualData(LegendVisualData legend)
        {
            // One entry is added per child even when the child reports no keys, so the entry count
            // equals the child count, including any rendering container added by GetScaleContext.
            for (int i = 0; i < this.Container.GetChildContentCount(); i++ )
            {
                var lvd = new LegendItemVisualData();

                legend.Items.Add(lvd);

                var child = this.Container.GetChildContentAtIndex(i);
                var keys = child.GetVisualDataKeys();
                if (keys != null)
                {
                    foreach (var s in keys)
                    {
                        switch (s)
                        {
                            case "Label":
                                // The cast expects the Label value to be a string or null.
                                lvd.Label = (string)child.GetVisualDataForKey("Label");
                                break;
                            case "LabelBounds":
                                var lb = child.GetVisualDataForKey("LabelBounds");
                                // A missing rectangle becomes RectData.Empty; otherwise the value
                                // is expected to be a Rect and is copied field by field.
                                lvd.LabelBounds = lb == null ? RectData.Empty : new RectData(((Rect)lb).Left, ((Rect)lb).Top, ((Rect)lb).Width, ((Rect)lb).Height);
                                break;
                            case "BadgeBounds":
                                var bbb = child.GetVisualDataForKey("BadgeBounds");
                                lvd.BadgeBounds = bbb == null ? RectData.Empty : new RectData(((Rect)bbb).Left, ((Rect)bbb).Top, ((Rect)bbb).Width, ((Rect)bbb).Height);
                                break;
                            case "Bounds":
                                var rc = child.GetVisualDataForKey("Bounds");
                                lvd.Bounds = rc == null ? RectData.Empty : new RectData(((Rect)rc).Left, ((Rect)rc).Top, ((Rect)rc).Width, ((Rect)rc).Height);
                                // The legend's size is overwritten by each child that reports
                                // Bounds, so the last such child decides it.
                                legend.Width = lvd.Bounds.Width;
                                legend.Height = lvd.Bounds.Height;
                                break;

                        }
                    }
                }
            }
            // Only when no child produced an entry is one blank entry added per tracked item,
            // which keeps the entry count in step with Items.
            if (legend.Items.Count == 0 && this.Items != null && this.Items.Count >= 0)
            {
                foreach (var value in this.Items.Values)
                {
                    var lvd = new LegendItemVisualData();

                    legend.Items.Add(lvd);
                }
            }

        }

        [Unowned]
        private void HandleSizeChanged(double width, double height)
        {

            // The work is queued with MakePending rather than run inline. The render container
            // gets the full reported size, without the 15-unit height reduction that
            // GetScaleContainerSize applies, before the owner is notified.
            this.ComponentContainer.MakePending(() =>
            {
                if (this._renderContainer != null)
                {
                    this._renderContainer.SetSize((int)width, (int)height);
                }
                _owner.OnSizeChanged();
            }, null);
        }

        internal void DeferActionToView(Action actionToDefer, RenderingContext context)
        {
            // GetScaleContext must have run first, because _renderContainer stays null until then.
            this._renderContainer.DeferAction(actionToDefer, context);

        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;

#region Infragistics References



using Color = Infragistics.Portable.Graphics.Media.Color;
using TextTrimming = Infragistics.Portable.Components.UI.TextTrimming;
using CustomContent = Infragistics.Portable.CustomContent;

#endregion // Infragistics References


namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Each container comes from a pool and holds a data legend as on-demand content instead of
    /// series tooltip content.
    /// </summary>
    internal class DataToolTipLayerView : AnnotationLayerView
    {
        Portable.CustomContentUpdateInfo _updateInfo = new Portable.CustomContentUpdateInfo();
        Dictionary<Series, CustomContent> _previousContent = new Dictionary<Series, CustomContent>();
        Dictionary<Series, CustomContent> _currentContent = new Dictionary<Series, CustomContent>();

        #region Constructors
        public DataToolTipLayerView(DataToolTipLayer model)
            : base(model)
        {
            this.DataTooltipModel = model;
            VisibleTooltips = new List<PointerTooltip>();
        }
        #endregion // Constructors

        /// <summary>
        /// If left null, the view manager's factory is taken when the first container is created.
        /// </summary>
        internal Func<IDataLegend> CreateDataLegend { get; set; }

        #region New 15.2 Code

        #region DataTooltipModel

        [Portable.Runtime.Weak]
        protected DataToolTipLayer DataTooltipModel { get; set; }
        #endregion // DataTooltipModel

        #region Properties
        protected internal Portable.Pool<object> ContainerPool { get; set; }
        #endregion // Properties

        #region CONTEXT FRAMEWORK INTERFACE

        #region OnInit
        public override void OnInit()
        {
            base.OnInit();

            // The pool is created in OnInit, so Destroy and container requests depend on OnInit
            // having run first.
            this.ContainerPool = new Portable.Pool<object>()
            {
                Create = this.ContainerCreate,
                Activate = this.ContainerActivate,
                Disactivate = this.ContainerDisactivate,
                Destroy = this.ContainerDestroy,
            };
        }
        #endregion // OnInit

        public override void Destroy()
        {
            base.Destroy();
            // Both active and inactive containers are destroyed so that none survives once the
            // pool is cleared.
            for (int i = 0; i < ContainerPool.Active.Count; i++)
            {
                ((PointerTooltip)ContainerPool.Active[i]).Destroy();
            }
            for (int i = 0; i < ContainerPool.Inactive.Count; i++)
            {
                ((PointerTooltip)ContainerPool.Inactive[i]).Destroy();
            }

            ContainerPool.Clear();
        }

        #endregion // CONTEXT FRAMEWORK INTERFACE

        #region Methods
        /// <summary>
        /// Return the item tooltips associated with this layer.
        /// </summary>
        protected List<PointerTooltip> VisibleTooltips { get; set; }
        #endregion // Methods

        #region CONTAINER POOLING

        /// <summary>
        /// Each new container is added to VisibleTooltips, which therefore lists every container
        /// created, whether active or not, until ContainerDestroy removes it.
        /// </summary>
        [Portable.Runtime.Unowned]
        object ContainerCreate()
        {
            PointerTooltip newItem = new PointerTooltip();
            // Added the CreateCustomRenderingContainer and CreateRelativeToolTipContainer as part of the proper ScrollViewer
            // clipping support for tooltips
            newItem.View.CreateCustomRenderingContainer = this.Model.SeriesViewer.View.ViewManager.CreateCustomRenderingContainer;
            newItem.View.CreateRelativeToolTipContainer = this.Model.SeriesViewer.View.ViewManager.CreateRelativeToolTipContainer;

            newItem.Visibility = Portable.Components.UI.Visibility.Collapsed;
            newItem.EventSink = this.Model.SeriesViewer.View.EventProxy;


            // The factory is taken lazily from the view manager, and only when none was assigned;
            // if both are null, the call below throws.
            if (this.CreateDataLegend == null &&
                this.Model.SeriesViewer.View.ViewManager.CreateDataLegend != null)
            {
                this.CreateDataLegend = this.Model.SeriesViewer.View.ViewManager.CreateDataLegend;
            }

            var dataLegend = this.CreateDataLegend();
            // At the time of creation we do not know the actual pixel scaling ratio that will be used,
            // so set the data legend to 1:1, thus avoiding scaling it down twice.
            dataLegend.PixelScalingRatio = 1.0;

            // The content placed in the container will be a on-demand content, as a deferred optimization.
            newItem.OnDemandContent = dataLegend as IOnDemandRender;
            // The legend is drawn only on demand, not when the container is created.
            newItem.OnDemandContent.ShouldOnDemandRender = true;

            VisibleTooltips.Add(newItem);

            return newItem;
        }
        [Portable.Runtime.Unowned]
        void ContainerActivate(object container)
        {
            PointerTooltip tooltip = (PointerTooltip)container;
        }
        [Portable.Runtime.Unowned]
        void ContainerDisactivate(object container)
        {
            // Returning a container to the pool only collapses it; its legend and position are
            // kept for reuse.
            PointerTooltip tooltip = (PointerTooltip)container;
            tooltip.Visibility = Portable.Components.UI.Visibility.Collapsed;
        }
        [Portable.Runtime.Unowned]
        void ContainerDestroy(object container)
        {
            // destroy the container - dispose of all views
            PointerTooltip tooltip = (PointerTooltip)container;

            // Links to the view manager and the content are released before Destroy so the pooled
            // container holds no references to the chart.
            tooltip.View.CreateCustomRenderingContainer = null;

            tooltip.Unbind();

            // null this to prevent OOM
            tooltip.Content = null;

            tooltip.Destroy();

            VisibleTooltips.Remove(tooltip);
        }

        #endregion // CONTAINER POOLING

        /// <summary>
        /// Returns null for a null container; otherwise the container's on-demand content cast to
        /// IDataLegend.
        /// </summary>
        internal IDataLegend GetDataLegend(object container)
        {
            if (container != null)
                return (IDataLegend)((PointerTooltip)container).OnDemandContent;

            return null;
        }

        #region ConfigureTooltip
        /// <summary>
        /// Configures the tooltip container for the given series.
        /// </summary>
        /// <param name="container"></param>
        /// <param name="series"></param>
        /// <returns></returns>
        internal bool ConfigureTooltip(object container, Series series)
        {
            return true;
        }
        #endregion // ConfigureTooltip

        #region GetTooltipSize
        /// <summary>
        /// The method computes the tooltip size required to show the tool tip content
        /// </summary>
        /// <param name="container">An object corresponding to the physical tool tip container.Passed back by the LayerView that was returned by GetContainer method of LayerView.</param>
        /// <returns>Size required to show he tool tip content</returns>
        internal Portable.Size GetTooltipSize(object container)
        {
            // The pointer is hidden while measuring so the size covers only the body; it is shown
            // again afterwards.
            PointerTooltip tooltip = (PointerTooltip)container;

            Portable.Size constraints = new Portable.Size(double.PositiveInfinity, double.PositiveInfinity);

            tooltip.PointerVisibility = Portable.Components.UI.Visibility.Collapsed;
            Portable.Size desiredSize = tooltip.MeasureCore(new Portable.Size(double.PositiveInfinity, double.PositiveInfinity));
            tooltip.PointerVisibility = Portable.Components.UI.Visibility.Visible;

            return desiredSize;
        }
        #endregion // GetTooltipSize

        #region GetRelativeChartBounds

        /// <summary>
        /// Get the bounding rectangle of the chart, relative to the data visualization area containing it.
        /// </summary>
        public Portable.Rect GetRelativeChartBounds()
        {
            // Relative bounds start at the origin and use the container width and height; the
            // offsets are fetched but not applied. With no viewer, the result is Rect.Empty.
            if (this.Model.SeriesViewer != null)
            {
                Portable.Point offsets = this.Model.SeriesViewer.GetContainerOffsets();

                double width = this.Model.SeriesViewer.View.ContainerWidth;
                double height = this.Model.SeriesViewer.View.ContainerHeight;

                return new Portable.Rect(0.0, 0.0, width, height);
            }

            return Portable.Rect.Empty;
        }
        #endregion // GetRelativeChartBounds

        #region GetRelativeApplicationBounds

        /// <summary>
        /// Get the bounding rectangle of the containing data visualization presenter.
        /// </summary>
        public Portable.Rect GetRelativeApplicationBounds()
        {

            if (this.Model.SeriesViewer != null)
            {
                Portable.Point offsets = this.Model.SeriesViewer.GetContainerOffsets();

                double width = this.Model.SeriesViewer.View.ContainerWidth;

                double height = this.Model.SeriesViewer.View.ContainerHeight;

                return new Portable.Rect(0.0, 0.0, width, height);
            }

            return Portable.Rect.Empty;
        }
        #endregion // GetRelativeApplicationBounds

        #region GetAbsoluteChartBounds

        /// <summary>
        /// Get the bounding rectangle of the chart, in absolute coordinates.
        /// </summary>
        public Portable.Rect GetAbsoluteChartBounds()
        {

            double offsetX = 0.0;
            double offsetY = 0.0;

            // Absolute bounds are the relative bounds moved by the container offsets; e.g. offsets
            // (10, 20) and a 300x200 container give (10, 20, 300, 200).
            if (this.Model.SeriesViewer != null)
            {
                Portable.Point offsets = this.Model.SeriesViewer.GetContainerOffsets();

                offsetX += offsets.X;
                offsetY += offsets.Y;

                double width = this.Model.SeriesViewer.View.ContainerWidth;
                double height = this.Model.SeriesViewer.View.ContainerHeight;

                return new Portable.Rect(offsetX, offsetY, width, height);
            }

            return Portable.Rect.Empty;
        }
        #endregion // GetAbsoluteChartBounds

        #region RelativeToAbsolute
        /// <summary>
        /// Convert a point from a data visualization container to data visualization area coordinates. 
        /// </summary>
        public Portable.Point RelativeToAbsolute(Portable.Point pt)
        {
            double offsetX = 0.0;
            double offsetY = 0.0;

            if (this.Model.SeriesViewer != null)
            {
                Portable.Point offsets = this.Model.SeriesViewer.GetContainerOffsets();

                offsetX += offsets.X;
                offsetY += offsets.Y;
            }

            return new Portable.Point(offsetX + pt.X, offsetY + pt.Y);
        }
        #endregion // RelativeToAbsolute

        #region MoveTooltip

        /// <summary>
        /// This method moves the tool tip to the desired position. This method along with GetTooltipSize method is called to determine if over-lapping has to be done with data container.
        /// The positioning is not relative to the stage since the tooltip can be placed anywhere in the container.Application can use RelativeToAbsolute method of LayerView to convert a point 
        /// to absolute position.
        /// </summary>
        /// <param name="container">An object corresponding to the physical tool tip display size.Passed back by the LayerView that was returned by GetContainer method of LayerView.</param>
        /// <param name="x">X left corner of the tool tip container.</param>
        /// <param name="y"> Y top corner the tool tip container.</param>
        /// <param name="pointerPosX">X pointer position just	 relative to tooltip identified by x,y.</param>
        /// <param name="pointerPosY">Y pointer position just	 relative to tooltip identified by x,y.</param>
        public void MoveTooltip(object container, double x, double y, double pointerPosX, double pointerPosY)
        {
            PointerTooltip tooltip = (PointerTooltip)container;

            // A pointer position of exactly (0, 0) hides the pointer, so a pointer placed at the
            // tooltip's own corner cannot be shown.
            if (pointerPosX == 0 && pointerPosY == 0)
                tooltip.PointerVisibility = Portable.Components.UI.Visibility.Collapsed;
            else
                tooltip.PointerVisibility = Portable.Components.UI.Visibility.Visible;

            PointerTooltipStyle style = null;
            // With no viewer the style is set to null; otherwise an existing style is kept or a
            // default one is created.
            if (Model.SeriesViewer != null)
            {
                if (tooltip.PointerTooltipStyle != null)
                {
                    style = tooltip.PointerTooltipStyle;
                }
                else
                {
                    style = new PointerTooltipStyle();
                }
            }

            tooltip.PointerTooltipStyle = style;
            tooltip.PointerPosition = new Portable.Point(pointerPosX, pointerPosY);

            tooltip.Visibility = Portable.Components.UI.Visibility.Visible;
            tooltip.CanvasLeft = x;
            tooltip.CanvasTop = y;
        }
        #endregion // MoveTooltip

        #region GetValidAreaSize
        /// <summary>
        /// Gets the size allocation where it's ok to show the tooltip. The method should ideally return the relevant size for which the tooltip is being requested. For instance while displaying a tooltip
        /// for markers in the line chart it should return the size of the plot area if the marker is within plot area
        /// </summary>
        /// <returns></returns>
        public Portable.Size GetValidAreaSize()
        {
            return this.Model.SeriesViewer.View.ViewManager.Container.GetValidAreaSize();
        }
        #endregion // GetValidAreaSize

        #region HideContainer
        /// <summary>
        /// Hides the data container if it's not released yet.
        /// </summary>
        /// <param name="container">An object corresponding to the physical tool tip display size.Passed back by the LayerView that was returned by GetContainer method of LayerView.</param>
        public void HideContainer(Object container)
        {
            if (container != null)
            {
                ((PointerTooltip)container).Visibility = Portable.Components.UI.Visibility.Collapsed;
            }
        }
        #endregion //HideContainer

        #region ClearTooltipContent
        /// <summary>
        /// Clear all tooltip contents from the tooltip views.
        /// </summary>
        public void ClearTooltipContent()
        {
            this._currentContent.Clear();
        }
        #endregion //ClearTooltipContent

        #region OnSeriesViewerChanged

        internal void OnSeriesViewerChanged()
        {
            // Hides every container created when the layer is detached from its viewer.
            if (Model.SeriesViewer == null)
            {
                foreach (PointerTooltip toolTip in this.VisibleTooltips)
                {
                    toolTip.Hide();
                }
            }
        }

        #endregion // OnSeriesViewerChanged

        #region HideTooltips

        /// <summary>
        /// Every container is hidden, whatever the value of dismissContainers.
        /// </summary>
        public void HideTooltips(bool dismissContainers)
        {
            foreach (PointerTooltip container in this.VisibleTooltips)
            {
                container.Hide();
            }
        }

        #endregion // HideTooltips

        #region RenderOverride

        /// <summary>
        /// Renders the layer.
        /// </summary>
        /// <param name="context">The <see cref="Infragistics.RenderingContext"/>.</param>
        /// <param name="isHitContext"></param>
        protected override void RenderOverride(Infragistics.RenderingContext context, bool isHitContext)
        {
            base.RenderOverride(context, isHitContext);

            if (isHitContext) { return; }

            double offsetX = 0.0;
            double offsetY = 0.0;

            var viewer = this.Model.SeriesViewer;
            if (viewer != null)
            {

                Portable.Point offsets = this.Model.SeriesViewer.View.ViewManager.GetContainerOffsets();
                offsetX += offsets.X;
                offsetY += offsets.Y;
            }

            // Every container created is rendered; collapsed ones are included in the loop too.
            for (int i = 0; i < VisibleTooltips.Count; i++)
            {
                VisibleTooltips[i].Render(VisibleTooltips[i].CanvasLeft + offsetX, VisibleTooltips[i].CanvasTop + offsetY);
            }

        }

        #endregion // RenderOverride

        #region ExportViewShapes
        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);

            foreach (var item in VisibleTooltips)
            {
                // Only containers that are currently visible are exported, with their positions
                // moved by the viewer's container offsets.
                if ((item != null) && (item.Visibility == Portable.Components.UI.Visibility.Visible))
                {
                    var itemData = item.ExportVisualData();

                    double top = item.CanvasTop;
                    double left = item.CanvasLeft;

                    var viewer = this.Model.SeriesViewer;
                    if (viewer != null)
                    {
                        Portable.Point offsets = viewer.GetContainerOffsets();
                        left += offsets.X;
                        top += offsets.Y;
                    }

                    // The on-demand content is cast straight to XamDataLegend, so any other legend
                    // type makes this cast throw.
                    var frame = (XamDataLegend)item.OnDemandContent;
                    object dataLegendData = null;
                    if (frame != null)
                    {
                        dataLegendData = frame.ExportVisualData();
                    }

                    Model.SeriesVisualDataManager.AddPointerTooltipWithDataLegend(svd, itemData, left, top, dataLegendData);
                }

            }
        }
        #endregion // ExportViewShapes

        #endregion // New 15.2 Code
    }
}

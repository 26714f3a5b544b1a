using System;
using System.Collections.Generic;
#region Infragistics References



using Color = Infragistics.Portable.Graphics.Media.Color;
using TextTrimming = Infragistics.Portable.Components.UI.TextTrimming;
using CustomContent = Infragistics.Portable.CustomContent;

#endregion // Infragistics References


namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Each item tooltip gets its own pooled container whose content is the series' custom tooltip
    /// content.
    /// </summary>
    internal class ItemToolTipLayerView : AnnotationLayerView
    {
        public ItemToolTipLayerView(ItemToolTipLayer model)
            : base(model)
        {
            this.ItemTooltipModel = model;
            this.VisibleTooltips = new List<PointerTooltip>();
        }

        #region ItemTooltipModel

        [Portable.Runtime.Weak]
        protected ItemToolTipLayer ItemTooltipModel { get; set; }
        #endregion // ItemTooltipModel

        #region Properties
        protected internal Portable.Pool<object> ContainerPool { get; set; }
        #endregion // Properties

        #region CONTEXT FRAMEWORK INTERFACE

        #region OnInit
        public override void OnInit()
        {
            base.OnInit();

            this.ContainerPool = new Portable.Pool<object>()
            {
                Create = this.ContainerCreate,
                Activate = this.ContainerActivate,
                Disactivate = this.ContainerDisactivate,
                Destroy = this.ContainerDestroy,
            };
        }
        #endregion // OnInit

        #region Destroy

        public override void Destroy()
        {
            base.Destroy();

            for (int i = 0; i < this.ContainerPool.Active.Count; i++)
            {
                ((PointerTooltip)this.ContainerPool.Active[i]).Destroy();
            }
            for (int i = 0; i < this.ContainerPool.Inactive.Count; i++)
            {
                ((PointerTooltip)this.ContainerPool.Inactive[i]).Destroy();
            }

            this.ContainerPool.Clear();
        }
        #endregion  // Destroy

        #endregion // CONTEXT FRAMEWORK INTERFACE

        #region Methods
        /// <summary>
        /// Return the item tooltips associated with this layer.
        /// </summary>
        protected List<PointerTooltip> VisibleTooltips { get; set; }
        #endregion // Methods

        #region CONTAINER POOLING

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

            // Each new container is added to VisibleTooltips, which therefore lists every
            // container created, whether active or not, until ContainerDestroy removes it.
            this.VisibleTooltips.Add(newItem);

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
            // Returning a container to the pool only collapses it; its content and position are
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

            this.VisibleTooltips.Remove(tooltip);
        }

        #endregion // CONTAINER POOLING

        #region ConfigureTooltip

        [Portable.Runtime.DontObfuscate]
        protected object HtmlTest { get; set; }

        Portable.CustomContentUpdateInfo _updateInfo = new Portable.CustomContentUpdateInfo();
        /// <summary>
        /// The content is updated before it is attached; a null obj leaves the container with no
        /// content.
        /// </summary>
        public bool ConfigureTooltip(Series series, object container, object obj, DataContext context)
        {
            PointerTooltip frm = (PointerTooltip)container;

            CustomContent tooltip = (CustomContent)obj;
            if (tooltip != null)
                tooltip.UpdateContent(context.ToExternalContext(), _updateInfo);

            // Series content can sit in only one parent, so it is detached when it moves to a
            // different holding container.
            if (frm.GetHoldingContainer() != series.CurrentToolTipParent)
                series.RemoveToolTipFromCurrentParent();

            series.CurrentToolTipParent = frm.GetHoldingContainer();
            frm.Content = tooltip;
            return true;
        }
        #endregion // ConfigureTooltip

        #region GetTooltipSize
        /// <summary>
        /// The method computes the tooltip size required to show the tool tip content
        /// </summary>
        /// <param name="container">An object corresponding to the physical tool tip display size.Passed back by the LayerView that was returned by GetContainer method of LayerView.</param>
        /// <param name="obj">The CustomContent object whose size need to be computed.Passed back by the LayerView</param>
        /// <param name="context">DataContext reference which can be used to get the point in data-space that instigated the OnGetToolTip request.Passed back by the LayerView.</param>
        /// <returns>Size required to show he tool tip content</returns>
        public Portable.Size GetTooltipSize(object container, object obj, DataContext context)
        {
            PointerTooltip frm = (PointerTooltip)container;

            CustomContent tooltip = (CustomContent)frm.Content;

            Portable.Size constraints = new Portable.Size(double.PositiveInfinity, double.PositiveInfinity);
            // The pointer is hidden while measuring so the size covers only the body; it is shown
            // again afterwards. Only the container is measured; obj and context are not read.
            frm.PointerVisibility = Portable.Components.UI.Visibility.Collapsed;
            var desired = frm.MeasureCore(new Portable.Size(double.PositiveInfinity, double.PositiveInfinity));
            frm.PointerVisibility = Portable.Components.UI.Visibility.Visible;
            return desired;

        }
        #endregion // GetTooltipSize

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
            PointerTooltipStyle style = null;

            PointerTooltip frm = (PointerTooltip)container;
            // With no viewer the style is set to null; otherwise an existing style is kept or a
            // default one is created.
            if (Model.SeriesViewer != null)
            {
                if (frm.PointerTooltipStyle != null)
                {
                    style = frm.PointerTooltipStyle;
                }
                else
                {
                    style = new PointerTooltipStyle();
                }
            }

            frm.PointerTooltipStyle = style;
            frm.PointerPosition = new Portable.Point(pointerPosX, pointerPosY);

            frm.Visibility = Portable.Components.UI.Visibility.Visible;
            frm.CanvasLeft = x;
            frm.CanvasTop = y;
        }
        #endregion // MoveTooltip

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

        #region OnSeriesViewerChanged

        internal void OnSeriesViewerChanged()
        {

            if (Model.SeriesViewer == null)
            {
                foreach (PointerTooltip toolTip in this.VisibleTooltips)
                {
                    toolTip.Hide();
                }
            }
        }

        #endregion // OnSeriesViewerChanged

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

            // Unlike rendering, export goes only through active pooled containers, and only those
            // that are visible.
            foreach (var toolTipHolder in this.ContainerPool.Active)
            {
                if ((toolTipHolder as Portable.Components.UI.FrameworkElement).Visibility == Portable.Components.UI.Visibility.Visible)
                {
                    PointerTooltip item = (PointerTooltip)toolTipHolder;
                    var itemData = item.ExportVisualData();

                    double top = item.CanvasTop;
                    double left = item.CanvasLeft;

                    List<string> tooltipSeriesMainData = new List<string>();

                    // Content that is not a BaseCustomContent exports an empty list of category
                    // names.
                    Portable.BaseCustomContent tooltip = item.Content as Portable.BaseCustomContent;
                    if (null != tooltip)
                        tooltipSeriesMainData = tooltip.GetCategoryNames();

                    Model.SeriesVisualDataManager.AddPointerTooltipData(svd, itemData, left, top, tooltipSeriesMainData);
                }

            }
        }
        #endregion // ExportViewShapes

        /// <summary>
        /// Collapses every container created, whatever the value of dismissContainers.
        /// </summary>
        internal void HideTooltips(bool dismissContainers)
        {
            for (int i = 0; i < this.VisibleTooltips.Count; i++)
            {
                HideContainer(this.VisibleTooltips[i]);
            }
        }
    }
}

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
    /// One shared tooltip container holds a child content per series, so all series at the hovered
    /// category appear in a single tooltip.
    /// </summary>
    internal class CategoryToolTipLayerView : AnnotationLayerView
    {
        #region Constructors
        public CategoryToolTipLayerView(CategoryToolTipLayer model)
            : base(model)
        {
            this.CategoryToolTipModel = model;
        }
        #endregion // Constructors

        #region New 15.2 Code

        /// <summary>
        /// The child contents of the single shared container are kept here, in the order the series
        /// were configured for the current hover.
        /// </summary>
        [Portable.Runtime.DontObfuscate]
        private Portable.CompositeCustomContent _tooltips;
        PointerTooltip _container;
        Portable.CustomContentUpdateInfo _updateInfo = new Portable.CustomContentUpdateInfo();

        #region CategoryToolTipModel

        [Portable.Runtime.Weak]
        protected CategoryToolTipLayer CategoryToolTipModel { get; set; }
        #endregion // CategoryToolTipModel
        #region GetContainer
        /// <summary>
        /// Returns a tooltip container that's configured to be used as a top level element.
        /// </summary>
        /// <returns></returns>
        public object GetContainer()
        {
            if (_container == null)
            {
                _container = new PointerTooltip();
                // Added the CreateCustomRenderingContainer and CreateRelativeToolTipContainer as part of the proper ScrollViewer
                // clipping support for tooltips
                _container.View.CreateCustomRenderingContainer = this.Model.SeriesViewer.View.ViewManager.CreateCustomRenderingContainer;
                _container.View.CreateRelativeToolTipContainer = this.Model.SeriesViewer.View.ViewManager.CreateRelativeToolTipContainer;
                _container.Visibility = Portable.Components.UI.Visibility.Collapsed;
                // Set an eventSink so the container will be notified when it receives a mousedown event.
                _container.EventSink = this.Model.SeriesViewer.View.EventProxy;

                // The composite content is created together with the container, so _tooltips is
                // non-null only once GetContainer has run; ConfigureTooltip, GetTooltipSize and
                // ExportViewShapes depend on it.
                _tooltips = this.Model.SeriesViewer.View.ViewManager.CreateCompositeToolTipContent();

                // The container stays collapsed while its content is attached and is made visible
                // only when MoveTooltip positions it.
                _container.Content = _tooltips;
                _container.Visibility = Portable.Components.UI.Visibility.Collapsed;
            }
            return _container;
        }
        #endregion // GetContainer
        #region OnInit
        public override void OnInit()
        {
            base.OnInit();

            if (_container != null)
            {
                _container.Visibility = Portable.Components.UI.Visibility.Collapsed;
            }
        }
        #endregion // OnInit
        #region Destroy
        /// <summary>
        /// Clean up memory by destroying container.
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();
            if (_container != null)
            {
                _container.Destroy();
                _container = null;
            }
        }
        #endregion // Destroy

        #region ConfigureTooltip

        /// <summary>
        /// Two maps let a hover reuse a series' child content from the previous hover:
        /// _currentContent fills during ConfigureTooltip, and GetTooltipSize copies it into
        /// _previousContent.
        /// </summary>
        Dictionary<Series, CustomContent> _previousContent = new Dictionary<Series, CustomContent>();
        Dictionary<Series, CustomContent> _currentContent = new Dictionary<Series, CustomContent>();

        /// <summary>
        /// Call once per series per hover, after ClearTooltipContent; a second call for the same
        /// series without a clear makes Add throw on the duplicate key.
        /// </summary>
        internal bool ConfigureTooltip(Series series, object obj, DataContext context)
        {
            // The new child goes at the position equal to the number of series already configured,
            // so children keep the order of the calls; e.g. the third series goes at index 2.
            int startIndexInParent = _currentContent.Count;

            // We need to be able to reuse child tooltips that we have created in the past.
            CustomContent tooltip = null;
            CustomContent oldTooltip = null;

            if (_previousContent.ContainsKey(series))
            {
                oldTooltip = _previousContent[series];
            }

            // Series content can sit in only one parent, so it is detached from any other tooltip
            // before it is placed here.
            if (series.CurrentToolTipParent != _tooltips)
            {
                series.RemoveToolTipFromCurrentParent();
            }

            // We need to be able to reuse child tooltips that we have created in the past.
            while (startIndexInParent < _tooltips.GetChildContentCount())
            {
                tooltip = (CustomContent)_tooltips.GetChildContentAtIndex(startIndexInParent);
                if (tooltip != oldTooltip)
                {
                    _tooltips.RemoveChildContentAtIndex(startIndexInParent);
                    tooltip = null;
                }
                else
                {
                    break;
                }
            }

            // When the previous content is still at the right position it is updated in place
            // rather than inserted again.
            if (tooltip != null && tooltip == oldTooltip)
            {
                tooltip.UpdateContent(context.ToExternalContext(), _updateInfo);
            }
            else
            {
                tooltip = (CustomContent)obj;
                tooltip.UpdateContent(context.ToExternalContext(), _updateInfo);
                _tooltips.InsertChildContentAtIndex(tooltip, startIndexInParent);
            }

            // Registering the series keeps its content through the prune in GetTooltipSize.
            _currentContent.Add(series, tooltip);
            series.CurrentToolTipParent = _tooltips;
            
            return true;
        }
        #endregion // ConfigureTooltip

        #region GetTooltipSize
        /// <summary>
        /// The method computes the tooltip size required to show the tool tip content
        /// </summary>
        /// <param name="container">An object corresponding to the physical tool tip display size.Passed back by the LayerView that was returned by GetContainer method of LayerView.</param>
        /// <returns>Size required to show he tool tip content</returns>
        internal Portable.Size GetTooltipSize(object container)
        {
            // Children for series that were shown last time but not configured this time are
            // removed before measuring, so the size covers only the current series.
            foreach (Series series in _previousContent.Keys)
            {
                if (!_currentContent.ContainsKey(series))
                {
                    _tooltips.RemoveChildContent(_previousContent[series]);
                }
            }

            // The current set becomes the baseline for reuse on the next hover.
            _previousContent.Clear();
            foreach (Series series in _currentContent.Keys)
            {
                _previousContent.Add(series, _currentContent[series]);
            }

            PointerTooltip frm = (PointerTooltip)container;
            frm.Content = _tooltips;

            Portable.Size constraints = new Portable.Size(double.PositiveInfinity, double.PositiveInfinity);
            // The pointer is hidden while measuring so the size covers only the body; it is shown
            // again afterwards.
            frm.PointerVisibility = Portable.Components.UI.Visibility.Collapsed;
            var desired = frm.MeasureCore(new Portable.Size(double.PositiveInfinity, double.PositiveInfinity));
            frm.PointerVisibility = Portable.Components.UI.Visibility.Visible;
            return desired;
        }
        #endregion // GetTooltipSize
        #region RelativeToAbsolute
        /// <summary>
        /// convert a data space point to absolute. 
        /// </summary>
        /// <param name="pt"></param>
        /// <returns></returns>
        public Portable.Point RelativeToAbsolute(Portable.Point pt)
        {
            double offsetX = 0.0;
            double offsetY = 0.0;

            if (Model.SeriesViewer != null)
            {
                Portable.Point offsets = Model.SeriesViewer.GetContainerOffsets();
                offsetX += offsets.X;
                offsetY += offsets.Y;
            }

            // Adds the viewer's container offsets to a point; with no viewer the point is returned
            // unchanged.
            return new Portable.Point(offsetX + pt.X, offsetY + pt.Y);
        }
        #endregion // RelativeToAbsolute
        #region MoveTooltip

        /// <summary>
        /// This method moves the tool tip to the desired position. This method along with GetTooltipSize method is called to determine if over-lapping has to be done with data container.
        /// The positioning is relative to the stage since the tooltip can be placed in a different layer.Application can use RelativeToAbsolute method of LayerView to convert a point in data-space
        /// to absolute position
        /// </summary>
        /// <param name="container">An object corresponding to the physical tool tip display size.Passed back by the LayerView that was returned by GetContainer method of LayerView.</param>
        /// <param name="x">X relative to stage coordinates based on RelativeToAbsolute</param>
        /// <param name="y"> Y relative to stage coordinates based on RelativeToAbsolute.</param>
        /// <param name="pointerPosX">X pointer position just	 relative to tooltip identified by x,y.</param>
        /// <param name="pointerPosY">Y pointer position just	 relative to tooltip identified by x,y.</param>
        public void MoveTooltip(object container, double x, double y, double pointerPosX, double pointerPosY)
        {
            // x and y are stored as canvas positions; RenderOverride adds the view manager's
            // container offsets when drawing.
            PointerTooltip frm = (PointerTooltip)container;

            frm.PointerPosition = new Portable.Point(pointerPosX, pointerPosY);

            frm.Visibility = Portable.Components.UI.Visibility.Visible;
            frm.CanvasLeft = x;
            frm.CanvasTop = y;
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
            // This hides the single shared container whatever is passed in; it throws if
            // GetContainer has never run.
            _container.Visibility = Portable.Components.UI.Visibility.Collapsed;
        }
        #endregion // HideContainer

        #region ClearTooltipContent
        /// <summary>
        /// Clear all tooltip contents from the tooltip views.
        /// </summary>
        public void ClearTooltipContent()
        {
            // Only the current map is cleared; _previousContent stays so ConfigureTooltip can
            // reuse children from the last hover.
            _currentContent.Clear();
        }
        #endregion //ClearTooltipContent

        #region OnSeriesViewerChanged

        internal void OnSeriesViewerChanged()
        {
            if (Model.SeriesViewer == null && _container != null)
                _container.Hide();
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

            // Tooltips are not drawn into the hit-test context.
            if (isHitContext) { return; }

            double offsetX = 0.0;
            double offsetY = 0.0;

            var viewer = this.Model.SeriesViewer;
            if (viewer != null)
            {
                Portable.Point offsets = viewer.View.ViewManager.GetContainerOffsets();
                offsetX += offsets.X;
                offsetY += offsets.Y;
            }

            if (_container != null)
            {
                // A default style is supplied before the first render, since MoveTooltip here
                // never sets one.
                if (_container.PointerTooltipStyle == null)
                    _container.PointerTooltipStyle = new PointerTooltipStyle();

                _container.Render(_container.CanvasLeft + offsetX, _container.CanvasTop + offsetY);
            }
        
        }

        #endregion // RenderOverride

        #region ExportViewShapes
        /// <summary>
        /// This reads _container and _tooltips without null checks, so it requires that
        /// GetContainer has run.
        /// </summary>
        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);

            PointerTooltip container = _container;

            object containerData = container.ExportVisualData();

            double top = container.CanvasTop;

            double left = container.CanvasLeft;


            List<string> tooltipData = new List<string>();

            int tooltipCount = _tooltips.GetChildContentCount();

            for (int i = 0; i < tooltipCount; i++)
            {
                i.ToString();

                var tt = _tooltips.GetChildContentAtIndex(i);

                // Each child's string form is what gets exported for this tooltip.
                string tooltipString = tt.ToString();

                tooltipData.Add(tooltipString);
            }

            Model.SeriesVisualDataManager.AddPointerTooltipData(svd, containerData, left, top, tooltipData);
        }
        #endregion // ExportViewShapes

        #endregion //New 15.2 Code
    }
}

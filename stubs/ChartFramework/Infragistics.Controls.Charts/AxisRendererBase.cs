// Stand-in for the chart engine's AxisRendererBase: the base of axis renderers.
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal abstract class AxisRendererBase
    {
        protected AxisRendererBase(AxisLabelManager labelManager)
        {
            this.LabelManager = labelManager;
        }

        public AxisLabelManager LabelManager { get; private set; }

        // Gives the label text of an item; set by the axis that owns the renderer.
        public GetLabelForItemHandler GetLabelForItem { get; set; }

        // The steps below are set by the axis that owns the renderer.

        // Builds the rendering parameters for a viewport, window, effective viewport and content viewport.
        public CreateRenderingParamsHandler CreateRenderingParams { get; set; }

        // Gives the centre offset of a group within its category.
        public GetGroupCenterHandler GetGroupCenter { get; set; }

        // Scales an axis value to a pixel position.
        public ScaleValueHandler Scaling { get; set; }

        // Adds one grid line at a pixel position to a geometry collection.
        public RenderLineHandler Line { get; set; }

        protected internal virtual object GetLabel( AxisRenderingParametersBase renderingParams, [SwiftMutableParameter]double unscaledValue, int index, double interval)
        {
            return default(object);
        }
    }
}

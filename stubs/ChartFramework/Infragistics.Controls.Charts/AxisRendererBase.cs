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

        protected internal virtual object GetLabel( AxisRenderingParametersBase renderingParams, [SwiftMutableParameter]double unscaledValue, int index, double interval)
        {
            return default(object);
        }
    }
}

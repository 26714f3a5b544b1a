// Stand-in for the chart engine's bridge of a native UI drawing surface.
using System;

namespace Infragistics.Portable
{
    internal interface INativeUIRendererBridge : INativeUIElementBridge
    {
        RenderingContext GetRenderingContext(object element);

        void MakeDirty(object element);

        void DeferAction(object element, Action actionToDefer, RenderingContext context);
    }
}

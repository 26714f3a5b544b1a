// Stand-in for the chart engine's bridge of a native UI content component (reads and sets its single child).
using System;

namespace Infragistics.Portable
{
    internal interface INativeUIContentBridge : INativeUIElementBridge
    {
        NativeUIComponent GetContent(object target);

        void SetContent(object target, object value);
    }
}

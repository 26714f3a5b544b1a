// Stand-in for the chart engine's link from an engine object to the public wrapper object made for it.
using System;

namespace Infragistics.Portable.Runtime
{
    public interface IWidgetInternalObject
    {
        object ExternalObject { get; }
    }
}

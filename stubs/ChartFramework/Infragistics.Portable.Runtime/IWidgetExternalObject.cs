// Stand-in for the chart engine's link from a public wrapper object to the engine object it wraps.
using System;

namespace Infragistics.Portable.Runtime
{
    public interface IWidgetExternalObject
    {
        object InternalObject { get; }
    }
}

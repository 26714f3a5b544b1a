// Stand-in for the chart engine's WidgetCreatableNonLeafAttribute attribute: the marker of a widget type created though it has subtypes.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WidgetCreatableNonLeafAttribute : Attribute
    {
        public WidgetCreatableNonLeafAttribute()
        {
        }
    }
}

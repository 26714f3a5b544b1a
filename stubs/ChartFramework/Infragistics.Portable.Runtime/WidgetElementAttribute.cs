// Stand-in for the chart engine's WidgetElementAttribute attribute: the marker of a widget element type.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WidgetElementAttribute : Attribute
    {
        public WidgetElementAttribute()
        {
        }
    }
}

// Stand-in for the chart engine's WidgetSkipExternalCheckAttribute attribute: the marker of a member the widget generator does not check.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WidgetSkipExternalCheckAttribute : Attribute
    {
        public WidgetSkipExternalCheckAttribute()
        {
        }
    }
}

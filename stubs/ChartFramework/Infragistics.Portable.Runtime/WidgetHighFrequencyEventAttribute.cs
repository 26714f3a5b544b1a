// Stand-in for the chart engine's WidgetHighFrequencyEventAttribute attribute: the marker of an event raised very often.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WidgetHighFrequencyEventAttribute : Attribute
    {
        public WidgetHighFrequencyEventAttribute()
        {
        }
    }
}

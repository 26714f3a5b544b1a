// Stand-in for the chart engine's WidgetDependencyPropertyAttribute attribute: the marker of a widget dependency property.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WidgetDependencyPropertyAttribute : Attribute
    {
        public WidgetDependencyPropertyAttribute()
        {
        }

        public WidgetDependencyPropertyAttribute(bool value)
        {
            Value = value;
        }

        public bool Value { get; }
    }
}

// Stand-in for the chart engine's WidgetAttribute attribute: the marker of a type exposed as a widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WidgetAttribute : Attribute
    {
        public WidgetAttribute()
        {
        }

        public WidgetAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}

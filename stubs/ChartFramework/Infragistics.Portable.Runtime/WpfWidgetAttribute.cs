// Stand-in for the chart engine's WpfWidgetAttribute attribute: the marker of a type exposed as a WPF widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WpfWidgetAttribute : Attribute
    {
        public WpfWidgetAttribute()
        {
        }

        public WpfWidgetAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}

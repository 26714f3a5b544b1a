// Stand-in for the chart engine's UwpWidgetAttribute attribute: the marker of a type exposed as a UWP widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class UwpWidgetAttribute : Attribute
    {
        public UwpWidgetAttribute()
        {
        }

        public UwpWidgetAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}

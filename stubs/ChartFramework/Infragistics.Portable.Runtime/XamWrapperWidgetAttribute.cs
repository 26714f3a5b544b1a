// Stand-in for the chart engine's XamWrapperWidgetAttribute attribute: the marker of a type exposed as a wrapper widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class XamWrapperWidgetAttribute : Attribute
    {
        public XamWrapperWidgetAttribute()
        {
        }

        public XamWrapperWidgetAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}

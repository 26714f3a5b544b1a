// Stand-in for the chart engine's XamiOSWidgetAttribute attribute: the marker of a type exposed as an iOS widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class XamiOSWidgetAttribute : Attribute
    {
        public XamiOSWidgetAttribute()
        {
        }

        public XamiOSWidgetAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}

// Stand-in for the chart engine's XamAndroidWidgetAttribute attribute: the marker of a type exposed as an Android widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class XamAndroidWidgetAttribute : Attribute
    {
        public XamAndroidWidgetAttribute()
        {
        }

        public XamAndroidWidgetAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}

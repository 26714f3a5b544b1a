// Stand-in for the chart engine's XamWidgetAttribute attribute: the marker of a type exposed as a XAML widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class XamWidgetAttribute : Attribute
    {
        public XamWidgetAttribute()
        {
        }

        public XamWidgetAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public string TypeExternal { get; set; }
    }
}

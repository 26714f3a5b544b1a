// Stand-in for the chart engine's WFWidgetAttribute attribute: the marker of a type exposed as a Windows Forms widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WFWidgetAttribute : Attribute
    {
        public WFWidgetAttribute()
        {
        }

        public WFWidgetAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public bool IsLicensed { get; set; }

        public bool UseLegacyCleanup { get; set; }
    }
}

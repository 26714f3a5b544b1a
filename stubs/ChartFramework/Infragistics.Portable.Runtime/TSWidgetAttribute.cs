// Stand-in for the chart engine's TSWidgetAttribute attribute: the marker of a type exposed as a TypeScript widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class TSWidgetAttribute : Attribute
    {
        public TSWidgetAttribute()
        {
        }

        public TSWidgetAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public bool UseOnlyExplicitNames { get; set; }

        public bool PreserveMemberCase { get; set; }

        public bool SerializeInEnvelope { get; set; }
    }
}

// Stand-in for the chart engine's HybridJavaWidget attribute: marks a type exposed by the hybrid Java widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class HybridJavaWidgetAttribute : Attribute
    {
        public HybridJavaWidgetAttribute()
        {
        }

        public string name { get; set; }

        public string packageName { get; set; }

        public TypeVisibility visibility { get; set; }
    }
}

// Stand-in for the chart engine's HybridJavaSuppressWidget attribute: marks a type left out of the hybrid Java widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class HybridJavaSuppressWidgetAttribute : Attribute
    {
        public HybridJavaSuppressWidgetAttribute()
        {
        }
    }
}

// Stand-in for the chart engine's HybridJavaSuppressWidgetMember attribute: marks a member left out of the hybrid Java widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class HybridJavaSuppressWidgetMemberAttribute : Attribute
    {
        public HybridJavaSuppressWidgetMemberAttribute()
        {
        }
    }
}

// Stand-in for the chart engine's JAVASuppressWidgetMember attribute: marks a member left out of the Java widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class JAVASuppressWidgetMemberAttribute : Attribute
    {
        public JAVASuppressWidgetMemberAttribute()
        {
        }
    }
}

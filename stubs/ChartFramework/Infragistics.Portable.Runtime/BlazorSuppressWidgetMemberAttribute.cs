// Stand-in for the chart engine's BlazorSuppressWidgetMember attribute: keeps a member out of one client's widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public class BlazorSuppressWidgetMemberAttribute : Attribute
    {
        public BlazorSuppressWidgetMemberAttribute()
        {
        }
    }
}

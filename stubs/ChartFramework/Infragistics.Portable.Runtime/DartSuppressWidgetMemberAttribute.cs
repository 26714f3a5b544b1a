// Stand-in for the chart engine's DartSuppressWidgetMember attribute: keeps a member out of one client's widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public class DartSuppressWidgetMemberAttribute : Attribute
    {
        public DartSuppressWidgetMemberAttribute()
        {
        }
    }
}

// Stand-in for the chart engine's WFSuppressWidgetMemberAttribute attribute: the marker of a member hidden from the Windows Forms widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WFSuppressWidgetMemberAttribute : Attribute
    {
        public WFSuppressWidgetMemberAttribute()
        {
        }
    }
}

// Stand-in for the chart engine's XamWrapperSuppressWidgetMemberAttribute attribute: the marker of a member hidden from the wrapper widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class XamWrapperSuppressWidgetMemberAttribute : Attribute
    {
        public XamWrapperSuppressWidgetMemberAttribute()
        {
        }
    }
}

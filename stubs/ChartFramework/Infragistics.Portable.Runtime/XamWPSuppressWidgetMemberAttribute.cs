// Stand-in for the chart engine's XamWPSuppressWidgetMemberAttribute attribute: the marker of a member hidden from the Windows Phone widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class XamWPSuppressWidgetMemberAttribute : Attribute
    {
        public XamWPSuppressWidgetMemberAttribute()
        {
        }
    }
}

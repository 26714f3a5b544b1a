// Stand-in for the chart engine's XamAndroidSuppressWidgetMemberAttribute attribute: the marker of a member hidden from the Android widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class XamAndroidSuppressWidgetMemberAttribute : Attribute
    {
        public XamAndroidSuppressWidgetMemberAttribute()
        {
        }
    }
}

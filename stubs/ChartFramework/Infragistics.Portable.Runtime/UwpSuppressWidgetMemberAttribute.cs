// Stand-in for the chart engine's UwpSuppressWidgetMemberAttribute attribute: the marker of a member hidden from the UWP widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class UwpSuppressWidgetMemberAttribute : Attribute
    {
        public UwpSuppressWidgetMemberAttribute()
        {
        }
    }
}

// Stand-in for the chart engine's XamSuppressWidgetMemberAttribute attribute: the marker of a member hidden from the XAML widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class XamSuppressWidgetMemberAttribute : Attribute
    {
        public XamSuppressWidgetMemberAttribute()
        {
        }
    }
}

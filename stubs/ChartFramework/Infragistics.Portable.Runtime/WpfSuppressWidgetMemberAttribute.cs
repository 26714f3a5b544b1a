// Stand-in for the chart engine's WpfSuppressWidgetMemberAttribute attribute: the marker of a member hidden from the WPF widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WpfSuppressWidgetMemberAttribute : Attribute
    {
        public WpfSuppressWidgetMemberAttribute()
        {
        }
    }
}

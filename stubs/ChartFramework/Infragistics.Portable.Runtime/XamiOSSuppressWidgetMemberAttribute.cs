// Stand-in for the chart engine's XamiOSSuppressWidgetMemberAttribute attribute: the marker of a member hidden from the iOS widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class XamiOSSuppressWidgetMemberAttribute : Attribute
    {
        public XamiOSSuppressWidgetMemberAttribute()
        {
        }
    }
}

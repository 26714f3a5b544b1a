// Stand-in for the chart engine's JSSuppressWidgetMember attribute: marks a member left out of the JavaScript widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class JSSuppressWidgetMemberAttribute : Attribute
    {
        public JSSuppressWidgetMemberAttribute()
        {
        }
    }
}

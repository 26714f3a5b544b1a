// Stand-in for the chart engine's TSSuppressWidgetMemberAttribute attribute: the marker of a member hidden from the TypeScript widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class TSSuppressWidgetMemberAttribute : Attribute
    {
        public TSSuppressWidgetMemberAttribute()
        {
        }
    }
}

// Stand-in for the chart engine's WidgetIncludeBaseMembersAttribute attribute: the marker of a widget that includes its base members.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WidgetIncludeBaseMembersAttribute : Attribute
    {
        public WidgetIncludeBaseMembersAttribute()
        {
        }
    }
}

// Stand-in for the chart engine's WFWidgetDesignTimeHiddenAttribute attribute: the marker of a member hidden at design time in Windows Forms.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WFWidgetDesignTimeHiddenAttribute : Attribute
    {
        public WFWidgetDesignTimeHiddenAttribute()
        {
        }
    }
}

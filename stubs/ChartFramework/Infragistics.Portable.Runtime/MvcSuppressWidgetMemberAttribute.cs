// Stand-in for the chart engine's MvcSuppressWidgetMemberAttribute: marker attribute hiding a member from the MVC widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public class MvcSuppressWidgetMemberAttribute : Attribute
    {
    }
}

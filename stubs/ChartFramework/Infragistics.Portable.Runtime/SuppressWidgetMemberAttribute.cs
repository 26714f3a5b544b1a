// Stand-in for the chart engine's SuppressWidgetMemberAttribute: marker attribute hiding a member from the widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public class SuppressWidgetMemberAttribute : Attribute
    {
    }
}

// Stand-in for the chart engine's SwiftSuppressWidgetMemberAttribute: marker attribute hiding a member from the Swift widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public class SwiftSuppressWidgetMemberAttribute : Attribute
    {
    }
}

// Stand-in for the chart engine's SuppressWidgetMemberCopyAttribute: marker attribute keeping a member out of widget copies.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public class SuppressWidgetMemberCopyAttribute : Attribute
    {
    }
}

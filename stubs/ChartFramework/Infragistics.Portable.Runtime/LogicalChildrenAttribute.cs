// Stand-in for the chart engine's LogicalChildren attribute: marks a member that holds logical children.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class LogicalChildrenAttribute : Attribute
    {
        public LogicalChildrenAttribute()
        {
        }
    }
}

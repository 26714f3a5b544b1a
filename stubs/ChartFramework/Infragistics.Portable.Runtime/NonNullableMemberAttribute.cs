// Stand-in for the chart engine's NonNullableMemberAttribute: marker attribute for a member that never holds null.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public class NonNullableMemberAttribute : Attribute
    {
    }
}

// Stand-in for the chart engine's NativePropertyAttribute: marker attribute for a property mapped to a native one.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public class NativePropertyAttribute : Attribute
    {
    }
}

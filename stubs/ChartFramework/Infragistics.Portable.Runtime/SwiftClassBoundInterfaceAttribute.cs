// Stand-in for the chart engine's SwiftClassBoundInterfaceAttribute: marker attribute for an interface bound to classes on the Swift side.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public class SwiftClassBoundInterfaceAttribute : Attribute
    {
    }
}

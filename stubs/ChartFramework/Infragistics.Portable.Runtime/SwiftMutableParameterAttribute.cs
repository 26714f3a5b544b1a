// Stand-in for the chart engine's SwiftMutableParameterAttribute: marker attribute for a parameter the Swift side may change.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public class SwiftMutableParameterAttribute : Attribute
    {
    }
}

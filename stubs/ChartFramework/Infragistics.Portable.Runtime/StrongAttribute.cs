// Stand-in for the chart engine's StrongAttribute: marker attribute for a strongly held reference.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public class StrongAttribute : Attribute
    {
    }
}

// Stand-in for the chart engine's SwiftWidgetAttribute: marker attribute for a type exposed as a Swift widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public class SwiftWidgetAttribute : Attribute
    {
    }
}

// Stand-in for the chart engine's JAVAWidget attribute: marks a type exposed by the Java widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class JAVAWidgetAttribute : Attribute
    {
        public JAVAWidgetAttribute()
        {
        }
    }
}

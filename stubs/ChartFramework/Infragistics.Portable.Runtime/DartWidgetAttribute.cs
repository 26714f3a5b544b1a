// Stand-in for the chart engine's DartWidget attribute: marks a type exposed as a widget in one client.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public class DartWidgetAttribute : Attribute
    {
        public DartWidgetAttribute()
        {
        }
    }
}

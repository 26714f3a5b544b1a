// Stand-in for the chart engine's WidgetIgnoreDependsAttribute attribute: the name of a dependency the widget generator ignores.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WidgetIgnoreDependsAttribute : Attribute
    {
        public WidgetIgnoreDependsAttribute(string typeName)
        {
            TypeName = typeName;
        }

        public string TypeName { get; }
    }
}

// Stand-in for the chart engine's WidgetIncludeDependsAttribute attribute: the name of a dependency the widget includes.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WidgetIncludeDependsAttribute : Attribute
    {
        public WidgetIncludeDependsAttribute(string typeName)
        {
            TypeName = typeName;
        }

        public string TypeName { get; }
    }
}

// Stand-in for the chart engine's TSWidgetIncludeDependsAttribute attribute: the name of a dependency the TypeScript widget includes.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class TSWidgetIncludeDependsAttribute : Attribute
    {
        public TSWidgetIncludeDependsAttribute(string typeName)
        {
            TypeName = typeName;
        }

        public string TypeName { get; }
    }
}

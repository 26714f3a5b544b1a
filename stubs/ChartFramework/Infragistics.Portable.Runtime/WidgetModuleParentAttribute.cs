// Stand-in for the chart engine's WidgetModuleParentAttribute attribute: the parent module of a widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WidgetModuleParentAttribute : Attribute
    {
        public WidgetModuleParentAttribute(string moduleName)
        {
            ModuleName = moduleName;
        }

        public string ModuleName { get; }
    }
}

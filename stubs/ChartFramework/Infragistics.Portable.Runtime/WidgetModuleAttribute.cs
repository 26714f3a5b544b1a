// Stand-in for the chart engine's WidgetModuleAttribute attribute: the module a widget belongs to.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WidgetModuleAttribute : Attribute
    {
        public WidgetModuleAttribute(string moduleName)
        {
            ModuleName = moduleName;
        }

        public string ModuleName { get; }
    }
}

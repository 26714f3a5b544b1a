// Stand-in for the chart engine's AutoModuleName attribute: marks a type with the module name it belongs to.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public class AutoModuleNameAttribute : Attribute
    {
        public AutoModuleNameAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
    }
}

// Stand-in for the chart engine's CheckModuleName attribute: marks a type whose module name is checked.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public class CheckModuleNameAttribute : Attribute
    {
        public CheckModuleNameAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
    }
}

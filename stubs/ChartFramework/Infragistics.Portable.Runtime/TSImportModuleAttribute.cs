// Stand-in for the chart engine's TSImportModuleAttribute attribute: a TypeScript module import of a widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class TSImportModuleAttribute : Attribute
    {
        public TSImportModuleAttribute(string moduleName, string memberName)
        {
            ModuleName = moduleName;
            MemberName = memberName;
        }

        public string ModuleName { get; }

        public string MemberName { get; }
    }
}

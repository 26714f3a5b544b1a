// Stand-in for the chart engine's TSEmitModuleDefinitionsAttribute attribute: the marker of a type whose TypeScript module definitions are emitted.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class TSEmitModuleDefinitionsAttribute : Attribute
    {
        public TSEmitModuleDefinitionsAttribute()
        {
        }

        public TSEmitModuleDefinitionsAttribute(string moduleName)
        {
            ModuleName = moduleName;
        }

        public string ModuleName { get; }
    }
}

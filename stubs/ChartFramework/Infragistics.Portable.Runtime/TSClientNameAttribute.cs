// Stand-in for the chart engine's TSClientNameAttribute attribute: the TypeScript client name of a member.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class TSClientNameAttribute : Attribute
    {
        public TSClientNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}

// Stand-in for the chart engine's TSWidgetMemberNameAttribute attribute: the TypeScript name of a widget member.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class TSWidgetMemberNameAttribute : Attribute
    {
        public TSWidgetMemberNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}

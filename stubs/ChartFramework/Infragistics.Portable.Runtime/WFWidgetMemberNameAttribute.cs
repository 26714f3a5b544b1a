// Stand-in for the chart engine's WFWidgetMemberNameAttribute attribute: the Windows Forms name of a widget member.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WFWidgetMemberNameAttribute : Attribute
    {
        public WFWidgetMemberNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}

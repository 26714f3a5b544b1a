// Stand-in for the chart engine's WCWidgetMemberNameAttribute attribute: the web-component name of a widget member.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WCWidgetMemberNameAttribute : Attribute
    {
        public WCWidgetMemberNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}

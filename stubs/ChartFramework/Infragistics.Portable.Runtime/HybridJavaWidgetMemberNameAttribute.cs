// Stand-in for the chart engine's HybridJavaWidgetMemberName attribute: the name a member takes in the hybrid Java widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class HybridJavaWidgetMemberNameAttribute : Attribute
    {
        public HybridJavaWidgetMemberNameAttribute()
        {
        }

        public HybridJavaWidgetMemberNameAttribute(string mappedName)
        {
            this.MappedName = mappedName;
        }

        public string MappedName { get; set; }
    }
}

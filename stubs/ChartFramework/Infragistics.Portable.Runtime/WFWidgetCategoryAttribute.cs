// Stand-in for the chart engine's WFWidgetCategoryAttribute attribute: the Windows Forms property-grid category of a widget member.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WFWidgetCategoryAttribute : Attribute
    {
        public WFWidgetCategoryAttribute(string category)
        {
            Category = category;
        }

        public string Category { get; }
    }
}

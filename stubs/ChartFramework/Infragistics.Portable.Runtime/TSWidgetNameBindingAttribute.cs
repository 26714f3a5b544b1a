// Stand-in for the chart engine's TSWidgetNameBindingAttribute attribute: the TypeScript name binding of a widget.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class TSWidgetNameBindingAttribute : Attribute
    {
        public TSWidgetNameBindingAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}

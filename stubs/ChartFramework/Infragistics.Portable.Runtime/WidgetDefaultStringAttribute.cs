// Stand-in for the chart engine's WidgetDefaultStringAttribute attribute: the default text of a widget property.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WidgetDefaultStringAttribute : Attribute
    {
        public WidgetDefaultStringAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; }
    }
}

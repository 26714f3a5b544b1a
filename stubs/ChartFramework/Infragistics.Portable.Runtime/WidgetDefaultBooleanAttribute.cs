// Stand-in for the chart engine's WidgetDefaultBooleanAttribute attribute: the default boolean of a widget property.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WidgetDefaultBooleanAttribute : Attribute
    {
        public WidgetDefaultBooleanAttribute(bool value)
        {
            Value = value;
        }

        public bool Value { get; }
    }
}

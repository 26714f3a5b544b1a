// Stand-in for the chart engine's WidgetDefaultNumberAttribute attribute: the default number of a widget property.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WidgetDefaultNumberAttribute : Attribute
    {
        public WidgetDefaultNumberAttribute(double value)
        {
            Value = value;
        }

        public double Value { get; }
    }
}

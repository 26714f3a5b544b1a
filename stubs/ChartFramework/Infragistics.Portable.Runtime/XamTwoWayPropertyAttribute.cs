// Stand-in for the chart engine's XamTwoWayPropertyAttribute attribute: the marker of a two-way XAML property.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class XamTwoWayPropertyAttribute : Attribute
    {
        public XamTwoWayPropertyAttribute(bool value)
        {
            Value = value;
        }

        public bool Value { get; }
    }
}

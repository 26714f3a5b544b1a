// Stand-in for the chart engine's WfWidgetDescriptionAttribute attribute: the marker of a Windows Forms widget description.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WfWidgetDescriptionAttribute : Attribute
    {
        public WfWidgetDescriptionAttribute(bool value)
        {
            Value = value;
        }

        public bool Value { get; }
    }
}

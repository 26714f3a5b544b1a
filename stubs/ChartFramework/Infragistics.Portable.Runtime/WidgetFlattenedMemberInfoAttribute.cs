// Stand-in for the chart engine's WidgetFlattenedMemberInfoAttribute attribute: the name format of flattened widget members.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WidgetFlattenedMemberInfoAttribute : Attribute
    {
        public WidgetFlattenedMemberInfoAttribute(string format)
        {
            Format = format;
        }

        public string Format { get; }
    }
}

// Stand-in for the chart engine's WidgetPropertyToFlattenAttribute attribute: the name of a widget property flattened into its owner.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WidgetPropertyToFlattenAttribute : Attribute
    {
        public WidgetPropertyToFlattenAttribute(string propertyName)
        {
            PropertyName = propertyName;
        }

        public WidgetPropertyToFlattenAttribute(string propertyName, string prefix)
        {
            PropertyName = propertyName;
            Prefix = prefix;
        }

        public string PropertyName { get; }

        public string Prefix { get; }
    }
}

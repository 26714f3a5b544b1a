// Stand-in for the chart engine's WidgetTreatAsCollectionAttribute attribute: the item type name of a widget collection.
using System;

namespace Infragistics.Portable.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public sealed class WidgetTreatAsCollectionAttribute : Attribute
    {
        public WidgetTreatAsCollectionAttribute(string itemTypeName)
        {
            ItemTypeName = itemTypeName;
        }

        public string ItemTypeName { get; }
    }
}

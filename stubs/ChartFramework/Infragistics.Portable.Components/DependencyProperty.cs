// Stand-in for the chart engine's dependency property: a registered property key with its metadata.
using System;

namespace Infragistics.Portable.Components
{
    public class DependencyProperty
    {
        private DependencyProperty(string name, Type propertyType, Type ownerType, PropertyMetadata metadata)
        {
            this.Name = name;
            this.PropertyType = propertyType;
            this.OwnerType = ownerType;
            this.Metadata = metadata;
        }

        public string Name { get; private set; }

        public Type PropertyType { get; private set; }

        public Type OwnerType { get; private set; }

        public PropertyMetadata Metadata { get; private set; }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata metadata)
        {
            return new DependencyProperty(name, propertyType, ownerType, metadata);
        }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType)
        {
            return new DependencyProperty(name, propertyType, ownerType, null);
        }

        public object GetDefaultValue()
        {
            if (this.Metadata != null && this.Metadata.DefaultValue != null)
            {
                return this.Metadata.DefaultValue;
            }
            if (this.PropertyType != null && this.PropertyType.IsValueType)
            {
                return Activator.CreateInstance(this.PropertyType);
            }
            return null;
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}

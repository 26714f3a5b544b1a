// Stand-in for the chart engine's property metadata: a dependency property's default value and its changed callback.
using System;

namespace Infragistics.Portable.Components
{
    public class PropertyMetadata
    {
        public PropertyMetadata()
        {
        }

        public PropertyMetadata(object defaultValue)
        {
            this.DefaultValue = defaultValue;
        }

        public PropertyMetadata(PropertyChangedCallback propertyChangedCallback)
        {
            this.PropertyChangedCallback = propertyChangedCallback;
        }

        public PropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback)
        {
            this.DefaultValue = defaultValue;
            this.PropertyChangedCallback = propertyChangedCallback;
        }

        public object DefaultValue { get; set; }

        public PropertyChangedCallback PropertyChangedCallback { get; set; }
    }
}

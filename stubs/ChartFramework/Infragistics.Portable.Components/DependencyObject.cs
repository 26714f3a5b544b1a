// Stand-in for the chart engine's dependency object: keeps property values in a dictionary and calls each property's changed callback.
using System.Collections.Generic;

namespace Infragistics.Portable.Components
{
    public class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> _values = new Dictionary<DependencyProperty, object>();

        public object GetValue(DependencyProperty property)
        {
            object value;
            if (this._values.TryGetValue(property, out value))
            {
                return value;
            }
            return property.GetDefaultValue();
        }

        public void SetValue(DependencyProperty property, object value)
        {
            object oldValue = this.GetValue(property);
            this._values[property] = value;
            if (object.Equals(oldValue, value))
            {
                return;
            }
            this.OnDependencyPropertyChanged(property, oldValue, value);
        }

        public void ClearValue(DependencyProperty property)
        {
            if (!this._values.ContainsKey(property))
            {
                return;
            }
            object oldValue = this.GetValue(property);
            this._values.Remove(property);
            object newValue = this.GetValue(property);
            if (!object.Equals(oldValue, newValue))
            {
                this.OnDependencyPropertyChanged(property, oldValue, newValue);
            }
        }

        public object ReadLocalValue(DependencyProperty property)
        {
            object value;
            return this._values.TryGetValue(property, out value) ? value : null;
        }

        private void OnDependencyPropertyChanged(DependencyProperty property, object oldValue, object newValue)
        {
            PropertyMetadata metadata = property.Metadata;
            if (metadata != null && metadata.PropertyChangedCallback != null)
            {
                metadata.PropertyChangedCallback(this, new DependencyPropertyChangedEventArgs(property, oldValue, newValue));
            }
        }
    }
}

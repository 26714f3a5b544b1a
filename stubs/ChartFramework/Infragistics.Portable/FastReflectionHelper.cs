// Stand-in for the chart engine's reader of a property path on data items.
using System;
using System.Reflection;

namespace Infragistics.Portable
{
    public class FastReflectionHelper
    {
        private string _propertyName;

        public FastReflectionHelper()
        {
        }

        public FastReflectionHelper(bool useTraditionalReflection, string propertyName)
        {
            this.UseTraditionalReflection = useTraditionalReflection;
            this.PropertyName = propertyName;
        }

        public bool UseTraditionalReflection { get; set; }

        public string PropertyName
        {
            get { return this._propertyName; }
            set { this._propertyName = value; }
        }

        public bool Invalid
        {
            get { return string.IsNullOrEmpty(this._propertyName); }
        }

        public object GetPropertyValue(System.Type type, object item)
        {
            return this.GetPropertyValue(item);
        }

        public object GetPropertyValue(object item)
        {
            if (item == null || string.IsNullOrEmpty(this._propertyName))
            {
                return null;
            }
            object current = item;
            foreach (string part in this._propertyName.Split('.'))
            {
                if (current == null)
                {
                    return null;
                }
                System.Collections.IDictionary dictionary = current as System.Collections.IDictionary;
                if (dictionary != null)
                {
                    current = dictionary[part];
                    continue;
                }
                System.Data.DataRowView rowView = current as System.Data.DataRowView;
                if (rowView != null)
                {
                    current = rowView.Row.Table.Columns.Contains(part) ? rowView[part] : null;
                    continue;
                }
                PropertyInfo property = current.GetType().GetProperty(part);
                if (property != null)
                {
                    current = property.GetValue(current, null);
                    continue;
                }
                FieldInfo field = current.GetType().GetField(part);
                current = field != null ? field.GetValue(current) : null;
            }
            return current is DBNull ? null : current;
        }
    }
}

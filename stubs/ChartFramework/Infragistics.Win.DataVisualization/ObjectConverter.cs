// Stand-in for the chart engine's object type converter of the chart designer: shows an object property as text.
using System;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    public class ObjectConverter : TypeConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                return value == null ? string.Empty : value.ToString();
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}

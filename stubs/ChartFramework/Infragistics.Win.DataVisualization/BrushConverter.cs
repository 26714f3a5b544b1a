// Stand-in for the chart engine's BrushConverter: converts chart brushes to and from colour text in the designer and property grid.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace Infragistics.Win.DataVisualization
{
    public class BrushConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || sourceType == typeof(Color) || base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is Color)
            {
                return new Brush((Color)value);
            }
            string text = value as string;
            if (text != null)
            {
                text = text.Trim();
                if (text.Length == 0)
                {
                    return null;
                }
                return new Brush(ColorTranslator.FromHtml(text));
            }
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                Brush brush = value as Brush;
                return brush == null ? string.Empty : ColorTranslator.ToHtml(brush.Color);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}

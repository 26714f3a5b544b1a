using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Globalization;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization.UltraWinDataChart.Design
{
    /// <summary>
    /// Defines a string conversion for Axis object.
    /// </summary>
    public class AxisConverter : ExpandableObjectConverter
    {
        #region Methods 

        #region Public

        #region CanConvertTo

        /// <summary>
        /// Overriden method to allow conversion to a string.
        /// </summary>
        /// <param name="context">Provides methods to retrieve property information.</param>
        /// <param name="destinationType">Output type</param>
        /// <returns>True if destinationType is a string.</returns>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // Any destination type other than string falls back to the expandable-object behaviour
            // of the base converter.
            return destinationType == typeof(String) ||
                 base.CanConvertTo(context, destinationType);
        }

        #endregion

        #region ConvertTo

        /// <summary>
        /// Overriden method to convert the Axis object to a string.
        /// </summary>
        /// <param name="context">Provides methods to retrieve property information.</param>
        /// <param name="culture">Specify invariant CultureInfo.</param>
        /// <param name="value">Passed object for conversion.</param>
        /// <param name="destinationType">Output type.</param>
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, Object value, Type destinationType)
        {
            // A non-Axis value, a null value or a non-string target all leave obj null and take
            // the base path.
            Axis obj = destinationType == typeof(String) ? value as Axis : null;


            // Only a real Axis converted to string gets the short type-name display.
            if ( obj == null)
            {
                // Lets the base converter format null, non-Axis values and other destination
                // types.
                return base.ConvertTo(context, culture, value, destinationType);
            }
            else
            {
                // Shows only the runtime type name, so every axis of one type reads the same, for
                // example "NumericYAxis".
                return obj.GetType().Name;
            }
        }
        #endregion

        #region CanConvertFrom

        /// <summary>
        /// Overriden method to allow conversion from a string.
        /// </summary>
        /// <param name="context">Provides methods to retrieve property information.</param>
        /// <param name="sourceType">Input type.</param>
        /// <returns>True if sourceType is a string.</returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Accepting strings lets the property grid send edited text back through ConvertFrom.
            return sourceType == typeof(String) ||
                  base.CanConvertFrom(context, sourceType);
        }

        #endregion

        #region ConvertFrom

        /// <summary>
        /// Overriden method to allow conversion from a string. An empty string converts to null.
        /// </summary>
        /// <param name="context">Provides methods to retrieve property information.</param>
        /// <param name="culture">Culture used for the conversion.</param>
        /// <param name="value">Value to convert.</param>
        /// <returns>The converted value.</returns>
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            // A non-string value leaves v null and skips the empty check.
            string v = value as string;

            // An empty string clears the property by returning null; a null value is not caught
            // here.
            if (v != null && v.Length == 0)
                return null;

            // Non-empty strings and other values go to the base converter, which decides whether
            // they convert.
            return base.ConvertFrom(context, culture, value);
        } 
        #endregion

        #endregion

        #endregion
    }
}

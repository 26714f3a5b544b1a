/*
 * Converts description property values into System.Drawing font styles, colors and booleans,
 * choosing the conversion by name. The constructor fills a dictionary that maps transform names to
 * functions taking the raw value and the current tree action. Transform asks the property's
 * metadata for a transform name for the given platform and runs the matching function. It returns
 * the value unchanged when there is no metadata, no name, or no function under that name.
 */
using System.Collections.Generic;
using Infragistics.Win.DataVisualization;
using SolidColorBrush = Infragistics.Portable.Graphics.Media.SolidColorBrush;
using LinearGradientBrush = Infragistics.Portable.Graphics.Media.LinearGradientBrush;

namespace Infragistics.Win.Description
{
    internal class TypeDescriptionPropretyTransforms : ITypeDescriptionPropertyTransforms
    {
        Dictionary<string, System.Func<object, DescriptionTreeAction, object>> _transforms =
            new Dictionary<string, System.Func<object, DescriptionTreeAction, object>>();

        public TypeDescriptionPropretyTransforms()
        {
            // Returns true only for "visible" in any letter case, so "Visible" gives true and
            // "Collapsed" gives false. The value must not be null, because ToString is called on
            // it.
            this._transforms["VisibilityToBooleanTransform"] =
                (l, m) =>
                {

                    return (l.ToString().ToLower() != "visible") ? false : true;
                };
            // A solid brush gives its Color. A linear gradient gives the color of its first stop,
            // or null if it has no stops. Any other value gives null.
            this._transforms["ColorTransform"] =
                (l, m) =>
                {
                    if (l is SolidColorBrush)
                    {
                        return ((SolidColorBrush)l).Color;
                    }

                    if (l is LinearGradientBrush)
                    {
                        LinearGradientBrush b = (LinearGradientBrush)l;
                        if (b.GradientStops != null && b.GradientStops.Length > 0)
                            return b.GradientStops[0].Color;
                    }

                    return null;
                };
            // Casts the value to string, so a value that is not a string throws
            // InvalidCastException. A string or null is returned as is.
            this._transforms["FontFamilyTransform"] =
                (l, m) =>
                {
                    string fontName = (string)l;
                    return (fontName != null) ? fontName : null;
                };
            this._transforms["FontStyleTransform"] =
                (l, m) =>
                {
                    string baseStyle = (string)l;
                    // Finds the paired weight property by name, so "FontStyle" becomes
                    // "FontWeight". Replace changes every "Style" in the name.
                    string prefix = m.PropertyName.Replace("Style", "Weight");
                    bool boldWeight = false;
                    if (m.TargetNode.Has(prefix))
                    {
                        string pValue = (string)m.TargetNode.Get(prefix).Value;
                        if (pValue != null && pValue.ToLower() == "bold")
                            boldWeight = true;
                    }

                    if (baseStyle == null)
                    {
                        return boldWeight ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular;
                    }
                    // Example: style "Italic" with weight "bold" gives Italic | Bold. Style
                    // "oblique" with weight "normal" falls to the default case and gives Regular.
                    switch (baseStyle.ToLower())
                    {
                        case "normal":
                            return boldWeight ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular;
                        case "italic":
                            return boldWeight ? System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Italic;
                        default:
                            return boldWeight ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular;
                    }

                };
            this._transforms["FontWeightTransform"] =
                (l, m) =>
                {
                    string baseWeight = (string)l;
                    // Mirrors the style transform by reading the paired style property, so each
                    // transform folds both settings into one FontStyle. For example, weight "bold"
                    // with style "italic" gives Italic | Bold.
                    string prefix = m.PropertyName.Replace("Weight", "Style");
                    bool italicStyle = false;
                    if (m.TargetNode.Has(prefix))
                    {
                        string pValue = (string)m.TargetNode.Get(prefix).Value;
                        if (pValue != null && pValue.ToLower() == "italic")
                            italicStyle = true;
                    }

                    if (baseWeight == null)
                    {
                        return italicStyle ? System.Drawing.FontStyle.Italic : System.Drawing.FontStyle.Regular;
                    }
                    switch (baseWeight.ToLower())
                    {
                        case "normal":
                            return italicStyle ? System.Drawing.FontStyle.Italic : System.Drawing.FontStyle.Regular;
                        case "bold":
                            return italicStyle ? System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Bold;
                        default:
                            return italicStyle ? System.Drawing.FontStyle.Italic : System.Drawing.FontStyle.Regular;
                    }

                };
        }

        public object Transform(TypeDescriptionPlatform platform, object propertyValue, DescriptionTreeAction action)
        {
            TypeDescriptionMetadata md = action.PropertyMetadata;
            // Without metadata no transform name can be looked up, so the value is returned
            // untouched.
            if (md == null)
                return propertyValue;

            string transform = md.GetTransformName(platform);
            // A name with no registered function falls through to the unchanged value instead of
            // throwing.
            if (transform != null && this._transforms.ContainsKey(transform))
                return this._transforms[transform](propertyValue, action);

            return propertyValue;
        }
    }
}

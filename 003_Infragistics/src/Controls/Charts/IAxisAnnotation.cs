using System;
using System.ComponentModel;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// VOLATILE
    /// Defines a marker an <see cref="Axis" />.
    /// </summary>
    /// <remarks>
    /// <para class="note">
    /// <strong>Note:</strong>
    /// Interfaces for new features are volatile and may be changed entirely. Binary Compatibility is not gauranteed and recompilation may be required.
    /// </para>
    /// </remarks>
    [JsonAPIRedirect("AxisAnnotation")]
    internal interface IAxisAnnotation
    {
        /// <summary>
        /// Resolved text value.
        /// </summary>
        string Text { get; }
        /// <summary>
        /// The annotation's raw value.
        /// </summary>
        object Value { get; }
        /// <summary>
        /// Determines the Text of the annotation based on Value and the various formatters.
        /// </summary>
        /// <returns></returns>
        string ResolveLabelValue();
        /// <summary>
        /// Formatter for numbers and dates.
        /// </summary>
        string LabelFormat { get; set; }
        /// <summary>
        /// Additional arguments to the <see cref="LabelFormat"/>.
        /// </summary>
        object[] LabelFormatSpecifiers { get; set; }
        /// <summary>
        /// Allows you to customize the label of the <see cref="IAxisAnnotation"/> by overriding the internal FormatLabel callback.
        /// </summary>
        [JAVASuppressWidgetMember]
        [WFSuppressWidgetMember]
        [XamSuppressWidgetMember]
		AxisFormatLabelHandler FormatLabel { get; set; }
        /// <summary>
        /// Raised when a property changes that should invalidate the layout.
        /// </summary>
        event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Text foreground.
        /// </summary>
        Brush TextColor { get; }
        /// <summary>
        /// The fill of the annotation.
        /// </summary>
        Brush Background { get; }
        /// <summary>
        /// The outline stroke brush.
        /// </summary>
        Brush Outline { get; }
        /// <summary>
        /// The outline stroke thickness.
        /// </summary>
        double StrokeThickness { get; }
        /// <summary>
        /// For the <see cref="Background"/> specifies the corner radius.
        /// </summary>
        double BackgroundCornerRadius { get; }
        /// <summary>
        /// For the <see cref="Background"/> specifies an interior padding on the background.
        /// </summary>
        Thickness BackgroundPadding { get; }
        /// <summary>
        /// Used by an <see cref="Axis"/> to force an update if autogeneration for the axis is enabled.
        /// </summary>
        /// <param name="act"></param>
        void CheckForExtentReset(Action act);
    }
}

namespace Infragistics.Controls.Charts
{
    using Infragistics.Portable.Runtime;
    using Infragistics.Portable;

#if !SILVERLIGHT
    using Rect = Infragistics.Portable.Rect;
    using Infragistics.Portable.Graphics.Shapes;
#endif

    /// <summary>
    /// Specifies how the label is positioned relative to the marker associated with it.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
        [WinMDType()]
    internal enum LabelsPosition
    {
        /// <summary>
        /// Do not position the label.
        /// </summary>
        None,

        /// <summary>
        /// Position the label over the center of the marker.
        /// </summary>
        Center,

        /// <summary>
        /// Position the label over the center of the marker nearest the end of the series.
        /// </summary>
        InsideEnd,

        /// <summary>
        /// Position the label over the center of the marker nearest the end of the series,
        /// pushed outside the marker as much as possible.
        /// </summary>
        /// <remarks>
        /// If the label extends past the limits of the Rect provided to the Measure()
        /// method, this position mode will cause the label to be positioned inside the marker instead.
        /// </remarks>
        OutsideEnd,

        /// <summary>
        /// Attempts to position the label inside the marker. If that is not possible,
        /// the label will be positioned outside the marker instead.
        /// </summary>
        BestFit
    }
}

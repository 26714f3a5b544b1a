namespace Infragistics.Controls.Charts
{
    using Infragistics.Portable.Runtime;

    /// <summary>
    /// Specifies horizontal alignment for the outer labels
    /// </summary>
    [DontHide]
    [TSWidget]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    internal enum OuterLabelAlignment
    {
        /// <summary>
        /// Labels are aligned to the left
        /// </summary>
        Left,

        /// <summary>
        /// Labels are aligned to the right
        /// </summary>
        Right,
    }
}

namespace Infragistics.Controls.Charts
{
    using Infragistics.Portable.Runtime;
    using Infragistics.Portable;

#if !SILVERLIGHT
    using Infragistics.Portable.Graphics.Shapes;
#endif

    /// <summary>
    /// Specifices how to render a line between the marker and the label. So that the marker and the label are 
    /// linked.
    /// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
        [WinMDType()]
    internal enum LeaderLineType
    {
        /// <summary>
        /// A straight line is drawn between the marker and the label.
        /// </summary>
        Straight,

        /// <summary>
        /// An ark is drawn between the marker adn the label.
        /// </summary>
        Arc,

        /// <summary>
        /// A spline is drawns between the marker and the label.
        /// </summary>
        Spline
    }
}

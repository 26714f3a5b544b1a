namespace Infragistics.Controls.Charts
{
    using System.ComponentModel;
    using Infragistics.Portable.Runtime;

    /// <summary>
    /// Represents the method that will handle a mouse enter/move/leave in a <see cref="Legend"/> control.
    /// </summary>
    /// <param name="sender">The <see cref="Legend"/> that raised the event.</param>
    /// <param name="e">The arguments containing details about the event.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Infragistics.Portable.Runtime.XamWidget]
    [Infragistics.Portable.Runtime.UwpWidget]
    [Infragistics.Portable.Runtime.WFWidget("DataChartLegendMouseEventHandler")]
    internal delegate void LegendMouseEventHandler(object sender, LegendMouseEventArgs e);
}

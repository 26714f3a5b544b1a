namespace Infragistics.Controls.Charts
{
    using System.ComponentModel;
    using Infragistics.Portable.Runtime;

#if !SILVERLIGHT
#else
    using System.Windows.Input;
#endif

    /// <summary>
    /// Represents the method that will handle any Legend mouse down/up events.
    /// </summary>
    /// <param name="sender">The sender of the event. Generally the <see cref="Legend"/>.</param>
    /// <param name="e">The arguments that provide details about the event.</param>
    [Infragistics.Portable.Runtime.XamWidget]
    [Infragistics.Portable.Runtime.UwpWidget]
    [Infragistics.Portable.Runtime.WFWidget("DataChartLegendMouseButtonEventHandler")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal delegate void LegendMouseButtonEventHandler(object sender, LegendMouseButtonEventArgs e);
}

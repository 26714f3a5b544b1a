using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents the method that will handle mouse events on the plot area.
	/// </summary>
	/// <param name="sender">The source of the event, generally the <see cref="SeriesViewer"/>.</param>
	/// <param name="e">The event data and contextual information for the event.</param>
	[Infragistics.Portable.Runtime.XamWidget]
	[Infragistics.Portable.Runtime.WFWidget("PlotAreaMouseEventHandler")]
	[Infragistics.Portable.Runtime.HybridJavaWidget]
	internal delegate void PlotAreaMouseEventHandler(object sender, PlotAreaMouseEventArgs e);
}

using Infragistics.Portable.Runtime;
using Infragistics.Portable.Input;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents the method that will handle a mouse button event on the plot area.
	/// </summary>
	/// <param name="sender">The source of the event, generally the <see cref="SeriesViewer"/>.</param>
	/// <param name="e">The event data and contextual information for the event.</param>
	[Infragistics.Portable.Runtime.XamWidget]
	[Infragistics.Portable.Runtime.WFWidget("PlotAreaMouseButtonEventHandler")]
	[Infragistics.Portable.Runtime.HybridJavaWidget]
	internal delegate void PlotAreaMouseButtonEventHandler(object sender, PlotAreaMouseButtonEventArgs e);
}

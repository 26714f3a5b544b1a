using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents the method that will handle the <see cref="SeriesViewer.RenderRequested"/> event.
	/// </summary>
	/// <param name="sender">The <see cref="SeriesViewer"/> that raised the event.</param>
	/// <param name="e">The event context.</param>
	[WFWidget]
	[SwiftWidget]
	[DartWidget]
	[JAVAWidget]
	internal delegate void RenderRequestedEventHandler(object sender, RenderRequestedEventArgs e);
}

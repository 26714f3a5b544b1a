using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a method that handles an event raised by FunnelSlice.  
	/// </summary>
	/// <param name="sender">
	/// The source of the event.
	/// </param>
	/// <param name="args">
	/// An object that contains the event data.
	/// </param>
	[UwpWidget]
	[XamWidget]
	[WFWidget]
	internal delegate void FunnelSliceEventHandler(object sender, FunnelSliceEventArgs args);
}

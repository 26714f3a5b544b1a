using System.ComponentModel;
using Infragistics.Portable.Runtime;


namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents the method that will handle events involving changing the selected item on the 
	/// <see cref="SeriesViewer"/>.
	/// </summary>
	/// <param name="sender">The <see cref="SeriesViewer"/> that raised the event.</param>
	/// <param name="e">The object containing event context details.</param>
	[Infragistics.Portable.Runtime.XamWidget]
	[Infragistics.Portable.Runtime.UwpWidget]
	[Infragistics.Portable.Runtime.WFWidget]
	[EditorBrowsable( EditorBrowsableState.Never )]
	internal delegate void SelectedItemChangedEventHandler(object sender, SelectedItemChangedEventArgs e);
}

namespace Infragistics.Controls.Charts
{
#if !SILVERLIGHT
	using System.ComponentModel;
#endif

	/// <summary>
	/// Used to handle a change of selected items.
	/// </summary>
	/// <param name="sender">The context of the notification.</param>
	/// <param name="e">Contextual information to use when processing the notification.</param>
	[Infragistics.Portable.Runtime.XamWidget]
	[EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	[Infragistics.Portable.Runtime.UwpWidget]
	[Infragistics.Portable.Runtime.WFWidget]
	internal delegate void SelectedItemsChangedEventHandler( object sender, SelectedItemsChangedEventArgs e );
}

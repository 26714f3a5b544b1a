/*
 * Is the multi-item counterpart of the changing arguments: it adds a settable Cancel flag and
 * overrides the wrapper factory, so the inherited ExternalObject getter returns the changing
 * variant.
 */
namespace Infragistics.Controls.Charts
{
	using System.Collections;
	using System.ComponentModel;
	using Infragistics.Portable.Runtime;

	[EditorBrowsable(EditorBrowsableState.Never)]
	[XamWidget]
	[UwpWidget]
	internal class SelectedItemsChangingEventArgs : SelectedItemsChangedEventArgs
	{
		internal override Infragistics.Win.DataVisualization.SelectedItemsChangedEventArgs CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.SelectedItemsChangingEventArgs(this);
		}

		[DontObfuscate]
		public bool Cancel { get; set; }

		public SelectedItemsChangingEventArgs(IList oldItems, IList newItems, IList currentItems)
			: base(oldItems, newItems, currentItems)
		{
		}
	}
}

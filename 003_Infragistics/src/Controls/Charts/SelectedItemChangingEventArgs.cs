/*
 * Adds a settable Cancel flag to the single-item selection arguments and overrides the wrapper
 * factory, so the outer object becomes the Infragistics.Win.DataVisualization changing variant.
 */
namespace Infragistics.Controls.Charts
{
	using System.ComponentModel;
	using Infragistics.Portable.Runtime;

	[EditorBrowsable(EditorBrowsableState.Never)]
	[XamWidget]
	[UwpWidget]
	internal class SelectedItemChangingEventArgs : SelectedItemChangedEventArgs
	{
		internal override Infragistics.Win.DataVisualization.SelectedItemChangedEventArgs CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.SelectedItemChangingEventArgs(this);
		}

		[DontObfuscate]
		public bool Cancel { get; set; }

		public SelectedItemChangingEventArgs(object oldItem, object newItem)
			: base(oldItem, newItem)
		{
		}
	}
}

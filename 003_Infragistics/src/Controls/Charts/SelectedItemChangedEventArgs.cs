/*
 * Holds the previously selected item and the newly selected item for a single-item selection
 * change. It also exposes an outer Infragistics.Win.DataVisualization wrapper through
 * IWidgetInternalObject, and that wrapper is built from this instance when it is needed.
 */
namespace Infragistics.Controls.Charts
{
	using System;
	using System.ComponentModel;
	using Infragistics.Portable.Runtime;

	[EditorBrowsable(EditorBrowsableState.Never)]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	internal class SelectedItemChangedEventArgs : EventArgs, IWidgetInternalObject
	{
		internal Infragistics.Win.DataVisualization.SelectedItemChangedEventArgs ExternalObject;

		internal virtual Infragistics.Win.DataVisualization.SelectedItemChangedEventArgs CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.SelectedItemChangedEventArgs(this);
		}

		/// <summary>
		/// Returns the assigned ExternalObject when one is set. Otherwise it builds a new wrapper
		/// through the virtual factory on each read without storing it, so a subclass gets its own
		/// wrapper type.
		/// </summary>
		object IWidgetInternalObject.ExternalObject { get { return ExternalObject ?? CreateExternalObject(); } }

		[DontObfuscate]
		[JsonAPIPrimitiveValue]
		public object OldItem { get; internal set; }

		[DontObfuscate]
		[JsonAPIPrimitiveValue]
		public object NewItem { get; internal set; }

		public SelectedItemChangedEventArgs(object oldItem, object newItem)
		{
			this.OldItem = oldItem;
			this.NewItem = newItem;
		}
	}
}

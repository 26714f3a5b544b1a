/*
 * Holds the items leaving a multi-item selection, the items entering it, and the whole selection
 * after the change. It exposes an outer wrapper through IWidgetInternalObject, built from this
 * instance when it is needed.
 */
namespace Infragistics.Controls.Charts
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using Infragistics.Portable.Runtime;

	[EditorBrowsable(EditorBrowsableState.Never)]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	internal class SelectedItemsChangedEventArgs : EventArgs, IWidgetInternalObject
	{
		internal Infragistics.Win.DataVisualization.SelectedItemsChangedEventArgs ExternalObject;

		internal virtual Infragistics.Win.DataVisualization.SelectedItemsChangedEventArgs CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.SelectedItemsChangedEventArgs(this);
		}

		/// <summary>
		/// Whenever ExternalObject is null, returns a wrapper freshly built by the virtual factory,
		/// and the result is not cached.
		/// </summary>
		object IWidgetInternalObject.ExternalObject { get { return ExternalObject ?? CreateExternalObject(); } }

		[BlazorByValueArray]
		public IList OldItems { get; internal set; }

		[BlazorByValueArray]
		public IList NewItems { get; internal set; }

		[BlazorByValueArray]
		public IList CurrentItems { get; internal set; }

		/// <summary>
		/// Stores the three list references exactly as given, with no copying and no null checks.
		/// </summary>
		public SelectedItemsChangedEventArgs(IList oldItems, IList newItems, IList currentItems)
		{
			this.OldItems = oldItems;
			this.NewItems = newItems;
			this.CurrentItems = currentItems;
		}
	}
}

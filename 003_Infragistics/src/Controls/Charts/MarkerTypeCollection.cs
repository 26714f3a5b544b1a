namespace Infragistics.Controls.Charts
{
	using System.Collections.ObjectModel;
	using Infragistics.Portable.Runtime;

	[XamWidget(TypeExternal = Namespaces.SharedNamespace + "MarkerTypeCollection")]
	internal class MarkerTypeCollection : ObservableCollection<MarkerType>, IWidgetInternalObject
	{
		internal Infragistics.Win.DataVisualization.MarkerTypeCollection ExternalObject;

		internal virtual Infragistics.Win.DataVisualization.MarkerTypeCollection CreateExternalObject()
		{
			return new Infragistics.Win.DataVisualization.MarkerTypeCollection(this);
		}

		object IWidgetInternalObject.ExternalObject
		{
			// With no stored wrapper, a fresh one is built from this collection, stored in
			// the field and returned.
			get	{ return ExternalObject ?? (ExternalObject = CreateExternalObject()); }
		}

	}
}

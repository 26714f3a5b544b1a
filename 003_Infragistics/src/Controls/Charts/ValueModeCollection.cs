/*
 * An observable list of ValueLayerValueMode entries; its ExternalObject returns the field when it
 * is set, or otherwise a new wrapper built around this collection.
 */
using System.Collections.ObjectModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    [XamWidget]
    [WFWidget]
    [UwpWidget]
    internal class ValueModeCollection : ObservableCollection<ValueLayerValueMode>, IWidgetInternalObject
    {
        internal Infragistics.Win.DataVisualization.ValueModeCollection ExternalObject;
        internal virtual Infragistics.Win.DataVisualization.ValueModeCollection CreateExternalObject() { return new Infragistics.Win.DataVisualization.ValueModeCollection(this); }
        object IWidgetInternalObject.ExternalObject { get { return this.ExternalObject ?? this.CreateExternalObject(); } }
    }
}

// Stand-in for the chart engine's PropertyUpdatedEventArgs: the name, old and new value of an updated property.
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class PropertyUpdatedEventArgs : EventArgs, IWidgetInternalObject
    {
        internal Infragistics.Win.DataVisualization.PropertyUpdatedEventArgs ExternalObject;

        public PropertyUpdatedEventArgs(string propertyName, object oldValue, object newValue)
        {
            this.PropertyName = propertyName;
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }

        internal virtual Infragistics.Win.DataVisualization.PropertyUpdatedEventArgs CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.PropertyUpdatedEventArgs(this);
        }

        object IWidgetInternalObject.ExternalObject
        {
            get { return this.ExternalObject ?? this.CreateExternalObject(); }
        }

        public string PropertyName { get; private set; }

        public object OldValue { get; private set; }

        public object NewValue { get; private set; }
    }

    internal delegate void PropertyUpdatedEventHandler(object sender, PropertyUpdatedEventArgs e);
}

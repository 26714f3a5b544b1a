// Stand-in for the chart engine's PropertyUpdatedEventArgs, public wrapper over the engine's: the name, old and new value of an updated property.
using System;
using System.ComponentModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class PropertyUpdatedEventArgs : EventArgs, IWidgetExternalObject
    {
        internal readonly Infragistics.Controls.Charts.PropertyUpdatedEventArgs _implementation;

        internal PropertyUpdatedEventArgs(Infragistics.Controls.Charts.PropertyUpdatedEventArgs impl)
        {
            this._implementation = impl;
            impl.ExternalObject = this;
        }

        internal Infragistics.Controls.Charts.PropertyUpdatedEventArgs Implementation
        {
            get { return this._implementation; }
        }

        object IWidgetExternalObject.InternalObject
        {
            get { return this._implementation; }
        }

        public string PropertyName
        {
            get { return this._implementation.PropertyName; }
        }

        public object OldValue
        {
            get { return this._implementation.OldValue; }
        }

        public object NewValue
        {
            get { return this._implementation.NewValue; }
        }
    }

    public delegate void PropertyUpdatedEventHandler(object sender, PropertyUpdatedEventArgs e);
}

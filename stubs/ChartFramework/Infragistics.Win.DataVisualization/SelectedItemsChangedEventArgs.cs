// Stand-in for the chart engine's SelectedItemsChangedEventArgs, public wrapper over the engine's: the old, new and current selected items.
using System;
using System.Collections;
using System.ComponentModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class SelectedItemsChangedEventArgs : EventArgs, IWidgetExternalObject
    {
        internal readonly Infragistics.Controls.Charts.SelectedItemsChangedEventArgs _implementation;

        internal SelectedItemsChangedEventArgs(Infragistics.Controls.Charts.SelectedItemsChangedEventArgs impl)
        {
            this._implementation = impl;
            impl.ExternalObject = this;
        }

        internal Infragistics.Controls.Charts.SelectedItemsChangedEventArgs Implementation
        {
            get { return this._implementation; }
        }

        object IWidgetExternalObject.InternalObject
        {
            get { return this._implementation; }
        }

        public IList OldItems
        {
            get { return this._implementation.OldItems; }
        }

        public IList NewItems
        {
            get { return this._implementation.NewItems; }
        }

        public IList CurrentItems
        {
            get { return this._implementation.CurrentItems; }
        }
    }

    public delegate void SelectedItemsChangedEventHandler(object sender, SelectedItemsChangedEventArgs e);
}

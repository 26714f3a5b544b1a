// Stand-in for the chart engine's SelectedItemChangedEventArgs, public wrapper over the engine's: the old and new selected item.
using System;
using System.ComponentModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class SelectedItemChangedEventArgs : EventArgs, IWidgetExternalObject
    {
        internal readonly Infragistics.Controls.Charts.SelectedItemChangedEventArgs _implementation;

        internal SelectedItemChangedEventArgs(Infragistics.Controls.Charts.SelectedItemChangedEventArgs impl)
        {
            this._implementation = impl;
            impl.ExternalObject = this;
        }

        internal Infragistics.Controls.Charts.SelectedItemChangedEventArgs Implementation
        {
            get { return this._implementation; }
        }

        object IWidgetExternalObject.InternalObject
        {
            get { return this._implementation; }
        }

        public object OldItem
        {
            get { return this._implementation.OldItem; }
        }

        public object NewItem
        {
            get { return this._implementation.NewItem; }
        }
    }

    public delegate void SelectedItemChangedEventHandler(object sender, SelectedItemChangedEventArgs e);
}

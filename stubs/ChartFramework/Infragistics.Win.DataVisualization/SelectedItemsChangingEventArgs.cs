// Stand-in for the chart engine's SelectedItemsChangingEventArgs, public wrapper over the engine's: a cancelable change of the selected items.
using System;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class SelectedItemsChangingEventArgs : SelectedItemsChangedEventArgs
    {
        internal SelectedItemsChangingEventArgs(Infragistics.Controls.Charts.SelectedItemsChangingEventArgs impl)
            : base(impl)
        {
        }

        public bool Cancel
        {
            get { return ((Infragistics.Controls.Charts.SelectedItemsChangingEventArgs)this.Implementation).Cancel; }
            set { ((Infragistics.Controls.Charts.SelectedItemsChangingEventArgs)this.Implementation).Cancel = value; }
        }
    }

    public delegate void SelectedItemsChangingEventHandler(object sender, SelectedItemsChangingEventArgs e);
}

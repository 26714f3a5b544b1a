// Stand-in for the chart engine's SelectedItemChangingEventArgs, public wrapper over the engine's: a cancelable selected item change.
using System;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class SelectedItemChangingEventArgs : SelectedItemChangedEventArgs
    {
        internal SelectedItemChangingEventArgs(Infragistics.Controls.Charts.SelectedItemChangingEventArgs impl)
            : base(impl)
        {
        }

        public bool Cancel
        {
            get { return ((Infragistics.Controls.Charts.SelectedItemChangingEventArgs)this.Implementation).Cancel; }
            set { ((Infragistics.Controls.Charts.SelectedItemChangingEventArgs)this.Implementation).Cancel = value; }
        }
    }

    public delegate void SelectedItemChangingEventHandler(object sender, SelectedItemChangingEventArgs e);
}

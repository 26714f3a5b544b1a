/*
 * An observable collection of stacked fragment series that raises CollectionResetting just before
 * it clears its items.
 */
using System;
using System.Collections.ObjectModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    [XamWidget]
    [UwpWidget]
    [TSWidget]
    internal class StackedSeriesCollection : ObservableCollection<StackedFragmentSeries>
    {
        public StackedSeriesCollection()
            : base()
        {
        }

        public event EventHandler<EventArgs> CollectionResetting;

        protected override void ClearItems()
        {
            if (this.CollectionResetting != null)
            {
                // The event fires before base.ClearItems runs, so handlers still see the items;
                // its event arguments are null.
                this.CollectionResetting(this, null);
            }

            base.ClearItems();
        }
    }
}

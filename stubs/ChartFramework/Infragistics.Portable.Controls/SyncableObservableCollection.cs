// Stand-in for the chart engine's syncable observable collection: an observable collection that mirrors its changes into a target collection.
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Infragistics.Portable.Controls
{
    public class SyncableObservableCollection<T> : ObservableCollection<T>
    {
        private SyncableObservableCollection<T> _syncTarget;
        private bool _syncing;

        public SyncableObservableCollection<T> SyncTarget
        {
            get
            {
                return this._syncTarget;
            }
            set
            {
                this._syncTarget = value;
                if (value != null)
                {
                    this.Sync(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                }
            }
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);
            this.Sync(e);
        }

        private void Sync(NotifyCollectionChangedEventArgs e)
        {
            SyncableObservableCollection<T> target = this._syncTarget;
            if (target == null || this._syncing || target._syncing)
            {
                return;
            }

            this._syncing = true;
            try
            {
                target.Clear();
                foreach (T item in this)
                {
                    target.Add(item);
                }
            }
            finally
            {
                this._syncing = false;
            }
        }
    }
}

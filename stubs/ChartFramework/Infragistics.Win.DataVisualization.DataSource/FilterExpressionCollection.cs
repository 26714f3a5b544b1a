// Stand-in for the chart engine's collection of a chart's data filter expressions, kept in step with the data adapter's.
using System.Collections.Specialized;
using Infragistics.Portable.Controls;

namespace Infragistics.Win.DataVisualization.DataSource
{
    public class FilterExpressionCollection : SyncableObservableCollection<object>
    {
        private bool _syncing;

        // When true, a change made to the sync target by someone else ends the syncing.
        public bool ShouldDetachOnTargetChange { get; set; }

        public new SyncableObservableCollection<object> SyncTarget
        {
            get
            {
                return base.SyncTarget;
            }
            set
            {
                if (base.SyncTarget != null)
                {
                    base.SyncTarget.CollectionChanged -= this.SyncTarget_CollectionChanged;
                }
                this._syncing = true;
                try
                {
                    base.SyncTarget = value;
                }
                finally
                {
                    this._syncing = false;
                }
                if (value != null)
                {
                    value.CollectionChanged += this.SyncTarget_CollectionChanged;
                }
            }
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            this._syncing = true;
            try
            {
                base.OnCollectionChanged(e);
            }
            finally
            {
                this._syncing = false;
            }
        }

        private void SyncTarget_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            SyncableObservableCollection<object> target = base.SyncTarget;
            if (this._syncing || !this.ShouldDetachOnTargetChange || target == null)
            {
                return;
            }
            target.CollectionChanged -= this.SyncTarget_CollectionChanged;
            base.SyncTarget = null;
        }
    }
}

// Stand-in for the chart engine's ChartSummaryDescriptionCollection: the summary descriptions of a chart's data, mirrored into a sync target.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class ChartSummaryDescriptionCollection : ObservableCollection<ChartSummaryDescription>, IWidgetInternalObject
    {
        internal Infragistics.Win.DataVisualization.ChartSummaryDescriptionCollection ExternalObject;

        internal virtual Infragistics.Win.DataVisualization.ChartSummaryDescriptionCollection CreateExternalObject()
        {
            this.ExternalObject = new Infragistics.Win.DataVisualization.ChartSummaryDescriptionCollection(this);
            return this.ExternalObject;
        }

        object IWidgetInternalObject.ExternalObject
        {
            get { return this.ExternalObject ?? this.CreateExternalObject(); }
        }

        private ChartSummaryDescriptionCollection _syncTarget;

        public IList<ChartSummaryDescription> All
        {
            get { return this; }
        }


        public ChartSummaryDescriptionCollection SyncTarget
        {
            get
            {
                return this._syncTarget;
            }
            set
            {
                if (this._syncTarget != null)
                {
                    this._syncTarget.CollectionChanged -= this.SyncTarget_CollectionChanged;
                }
                this._syncTarget = value;
                this.Sync();
                if (this._syncTarget != null)
                {
                    this._syncTarget.CollectionChanged += this.SyncTarget_CollectionChanged;
                }
            }
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);
            this.Sync();
        }

        /// <summary>
        /// When true, a change made to the sync target by someone else ends the syncing.
        /// </summary>
        public bool ShouldDetachOnTargetChange { get; set; }

        private bool _syncing;

        private void SyncTarget_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this._syncing || !this.ShouldDetachOnTargetChange || this._syncTarget == null)
            {
                return;
            }
            this._syncTarget.CollectionChanged -= this.SyncTarget_CollectionChanged;
            this._syncTarget = null;
        }

        private void Sync()
        {
            if (this._syncTarget == null)
            {
                return;
            }
            this._syncing = true;
            try
            {
                this.SyncItems();
            }
            finally
            {
                this._syncing = false;
            }
        }

        private void SyncItems()
        {
            this._syncTarget.Clear();
            foreach (ChartSummaryDescription item in this)
            {
                this._syncTarget.Add(item);
            }
        }
    }
}

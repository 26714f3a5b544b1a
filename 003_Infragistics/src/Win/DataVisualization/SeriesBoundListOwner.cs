/*
 * Adapts a chart series so a bound list manager can check its state and feed it data. Readiness
 * and design mode come from the series' SeriesViewer, with a missing viewer giving false.
 * PopulateBoundItems sets the manager's DataList as the series implementation's ItemsSource.
 * ListChanged forwards that list to the viewer implementation's NotifyClearItems.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics;
using Infragistics.Collections;

namespace Infragistics.Win.DataVisualization
{
    internal class SeriesBoundListOwner : IBoundListOwner
    {
        private Series series;

        public SeriesBoundListOwner(Series series)
        {
            this.series = series;
        }

        internal bool IsReady
        {
            get
            {
                // A viewer must exist and must not report that it is initializing before the
                // series counts as ready.
                return this.series.SeriesViewer != null && !this.series.SeriesViewer.IsInitializing;
            }
        }

        #region IBoundListOwner Members

        System.Windows.Forms.Control IBoundListOwner.Control
        {
            get { return this.series.SeriesViewer; }
        }

        bool IBoundListOwner.IsReady { get { return this.IsReady; } }

        bool IBoundListOwner.IsDesignMode
        {
            get
            {
                return this.series.SeriesViewer != null && this.series.SeriesViewer.IsDesignMode;
            }
        }

        void IBoundListOwner.ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            IList newItems = this.series.BoundListManager.DataList;
            int count = newItems.Count;

            // Needs a non-null SeriesViewer, since no check guards this call when a list change
            // arrives.
            this.series.SeriesViewer.Implementation.NotifyClearItems(newItems);
        }

        void IBoundListOwner.PopulateBoundItems()
        {
            this.series.Implementation.ItemsSource = this.series.BoundListManager.DataList;
        }

        #endregion
    }
}

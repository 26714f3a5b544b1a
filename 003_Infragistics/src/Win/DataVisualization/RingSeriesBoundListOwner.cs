/*
 * Adapts a ring series so a bound list manager can check its state and feed it data. The series'
 * Chart supplies the control, design mode and readiness. A null Chart gives false for both flags.
 * PopulateBoundItems sets the manager's DataList as the series implementation's ItemsSource.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics;
using Infragistics.Collections;

namespace Infragistics.Win.DataVisualization
{
    internal class RingSeriesBoundListOwner : IBoundListOwner
    {
        private RingSeriesBase series;

        public RingSeriesBoundListOwner(RingSeriesBase series)
        {
            this.series = series;
        }

        #region IBoundListOwner Members

        System.Windows.Forms.Control IBoundListOwner.Control
        {
            get { return this.series.Chart; }
        }

        bool IBoundListOwner.IsDesignMode
        {
            get
            {
                // Without a chart there is no designer context to consult, so false is returned.
                if (this.series.Chart == null)
                    return false;

                return this.series.Chart.IsDesignMode;
            }
        }

        bool IBoundListOwner.IsReady
        {
            get
            {
                // A series not yet added to a chart is never ready for binding.
                if (this.series.Chart == null)
                    return false;

                return !this.series.Chart.IsInitializing;
            }
        }

        void IBoundListOwner.ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            IList newItems = this.series.BoundListManager.DataList;
        }

        void IBoundListOwner.PopulateBoundItems()
        {
            // The list object itself becomes the items source, replacing any previous source on
            // each populate call.
            this.series.Implementation.ItemsSource = this.series.BoundListManager.DataList;
        }
        #endregion
    }
}

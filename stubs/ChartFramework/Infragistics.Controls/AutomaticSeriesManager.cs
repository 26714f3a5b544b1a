// Stand-in for the chart engine's AutomaticSeriesManager: adds the series of automatic requests to a chart and removes them again.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls
{
    internal class AutomaticSeriesManager
    {
        private readonly SeriesViewer _owner;
        private readonly ObservableCollection<AutomaticSeriesRequest> _automaticSeries = new ObservableCollection<AutomaticSeriesRequest>();

        public AutomaticSeriesManager(SeriesViewer owner)
        {
            this._owner = owner;
            this._automaticSeries.CollectionChanged += this.OnAutomaticSeriesChanged;
        }

        public ObservableCollection<AutomaticSeriesRequest> AutomaticSeries
        {
            get { return this._automaticSeries; }
        }

        public bool HasPurpose(AutomaticSeriesPurpose purpose)
        {
            foreach (AutomaticSeriesRequest request in this._automaticSeries)
            {
                if (request.Purpose == purpose)
                {
                    return true;
                }
            }
            return false;
        }

        public void RemoveRequestsWithPurpose(AutomaticSeriesPurpose purpose)
        {
            for (int i = this._automaticSeries.Count - 1; i >= 0; i--)
            {
                if (this._automaticSeries[i].Purpose == purpose)
                {
                    this._automaticSeries.RemoveAt(i);
                }
            }
        }

        private void OnAutomaticSeriesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (AutomaticSeriesRequest request in e.OldItems)
                {
                    if (request.Series != null)
                    {
                        this._owner.Series.Remove(request.Series);
                    }
                }
            }
            if (e.NewItems != null)
            {
                foreach (AutomaticSeriesRequest request in e.NewItems)
                {
                    if (request.Series != null && !this._owner.Series.Contains(request.Series))
                    {
                        this._owner.Series.Add(request.Series);
                    }
                }
            }
        }
    }
}

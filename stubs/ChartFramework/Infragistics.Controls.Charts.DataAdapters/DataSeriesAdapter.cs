// Stand-in for the chart engine's DataSeriesAdapter: holds the items source and the data series found in it, with the settings the charts hand it.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Infragistics.Controls.Charts;
using Infragistics.Win.DataVisualization.DataAdapters;
using Infragistics.Win.DataVisualization.DataSource;

namespace Infragistics.Controls.Charts.DataAdapters
{
    internal class DataSeriesAdapter
    {
        private readonly ObservableCollection<DataSeries> _dataSeries = new ObservableCollection<DataSeries>();
        private readonly List<IDataSeriesAdapterRule> _rules = new List<IDataSeriesAdapterRule>();
        private readonly ChartSortDescriptionCollection _sortDescriptions = new ChartSortDescriptionCollection();
        private readonly ChartSortDescriptionCollection _postSortDescriptions = new ChartSortDescriptionCollection();
        private readonly ChartSortDescriptionCollection _groupDescriptions = new ChartSortDescriptionCollection();
        private readonly ChartSummaryDescriptionCollection _summaryDescriptions = new ChartSummaryDescriptionCollection();
        private readonly FilterExpressionCollection _filterExpressions = new FilterExpressionCollection();
        private object _itemsSource;

        public ObservableCollection<DataSeries> DataSeries
        {
            get { return this._dataSeries; }
        }

        public object ItemsSource
        {
            get
            {
                return this._itemsSource;
            }
            set
            {
                this._itemsSource = value;
                this.Refresh();
            }
        }

        public string[] IncludedProperties { get; set; }

        public string[] ExcludedProperties { get; set; }

        public List<IDataSeriesAdapterRule> Rules
        {
            get { return this._rules; }
        }

        public DataSeriesType[] SupportedSeriesTypes { get; set; }

        public ChartSortDescriptionCollection SortDescriptions
        {
            get { return this._sortDescriptions; }
        }

        public ChartSortDescriptionCollection PostSortDescriptions
        {
            get { return this._postSortDescriptions; }
        }

        public ChartSortDescriptionCollection GroupDescriptions
        {
            get { return this._groupDescriptions; }
        }

        public ChartSummaryDescriptionCollection SummaryDescriptions
        {
            get { return this._summaryDescriptions; }
        }

        public FilterExpressionCollection FilterExpressions
        {
            get { return this._filterExpressions; }
        }

        public void NotifySetItem(object source, int index, object oldItem, object newItem)
        {
            this.Refresh();
        }

        public void NotifyClearItems(object source)
        {
            this.Refresh();
        }

        public void NotifyInsertItem(object source, int index, object newItem)
        {
            this.Refresh();
        }

        public void NotifyRemoveItem(object source, int index, object oldItem)
        {
            this.Refresh();
        }

        // The stand-in keeps one data series over the whole items source; the rules that would
        // split the data into several series are kept but not run.
        private void Refresh()
        {
            this._dataSeries.Clear();
            IEnumerable data = this._itemsSource as IEnumerable;
            if (data == null)
            {
                return;
            }
            DataSeries series = new DataSeries();
            series.Data = data;
            series.Index = 0;
            series.SuggestedSeries = DataSeriesType.Line;
            this._dataSeries.Add(series);
        }
    }
}

/*
 * Adapts a pie chart to the bound-list owner contract by reporting the chart as the control,
 * forwarding its design mode and counting it ready once it stops initializing. The manager's
 * DataList becomes the implementation's ItemsSource when items are populated.
 */
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    internal class PieChartBoundListOwner : IBoundListOwner
    {
        private PieChartBase pieChart;

        public PieChartBoundListOwner(PieChartBase pieChart)
        {
            this.pieChart = pieChart;
        }

        System.Windows.Forms.Control IBoundListOwner.Control
        {
            get
            {
                return this.pieChart;
            }
        }

        bool IBoundListOwner.IsDesignMode
        {
            get
            {
                return this.pieChart.IsDesignMode;
            }
        }

        bool IBoundListOwner.IsReady
        {
            get
            {
                return this.pieChart.IsInitializing == false;
            }
        }

        /// <summary>
        /// Every kind of list change gets the same handling: the whole current DataList is passed
        /// to NotifyClearItems, whatever e reports.
        /// </summary>
        void IBoundListOwner.ListChanged(object sender, ListChangedEventArgs e)
        {
            var list = this.pieChart.BoundListManager.DataList;

            this.pieChart.Implementation.NotifyClearItems(list);
        }

        void IBoundListOwner.PopulateBoundItems()
        {
            this.pieChart.Implementation.ItemsSource = this.pieChart.BoundListManager.DataList;
        }
    }
}

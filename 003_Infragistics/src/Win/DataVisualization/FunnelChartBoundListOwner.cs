/*
 * Adapts an UltraFunnelChart to IBoundListOwner, so a bound-list manager can get the control and
 * learn whether it is in design mode or ready. PopulateBoundItems gives the manager's DataList to
 * the chart implementation as ItemsSource, and ListChanged passes that same list to
 * NotifyClearItems.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
	internal class FunnelChartBoundListOwner : IBoundListOwner
	{
		private UltraFunnelChart funnelChart;

		public FunnelChartBoundListOwner(UltraFunnelChart funnelChart)
		{
			this.funnelChart = funnelChart;
		}

		#region IBoundListOwner Members

		Control IBoundListOwner.Control
		{
			get { return this.funnelChart; }
		}

		bool IBoundListOwner.IsDesignMode
		{
			get { return this.funnelChart.IsDesignMode; }
		}

		bool IBoundListOwner.IsReady
		{
			// The owner reports ready only after the chart has finished initializing.
			get { return !this.funnelChart.IsInitializing; }
		}

		void IBoundListOwner.ListChanged(object sender, ListChangedEventArgs e)
		{
			var list = this.funnelChart.BoundListManager.DataList;
			this.funnelChart.Implementation.NotifyClearItems(list);
		}

		void IBoundListOwner.PopulateBoundItems()
		{
			this.funnelChart.Implementation.ItemsSource = this.funnelChart.BoundListManager.DataList;
		}

		#endregion
	}
}

// Stand-in for the chart engine's XamPieChart: the pie chart control behind UltraPieChart.
namespace Infragistics.Controls.Charts
{
    internal class XamPieChart : PieChartBase
    {
        public XamPieChart()
            : base()
        {
            this.DefaultStyleKey = typeof(XamPieChart);
        }

        internal XamPieChartView PieChartView { get; set; }

        internal override Infragistics.Win.DataVisualization.PieChartBase CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.UltraPieChart(this);
        }

        internal override PieChartBaseView CreateView()
        {
            return new XamPieChartView(this);
        }

        internal override void OnViewCreated(PieChartBaseView view)
        {
            base.OnViewCreated(view);
            this.PieChartView = (XamPieChartView)view;
        }
    }
}

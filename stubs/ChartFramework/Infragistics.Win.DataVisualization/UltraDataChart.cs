// Stand-in for the chart engine's UltraDataChart: the Windows Forms data chart over the engine's XamDataChart, with its axes.
namespace Infragistics.Win.DataVisualization
{
    public class UltraDataChart : SeriesViewer
    {
        private readonly AxesCollection _axes;

        public UltraDataChart()
            : this(new Infragistics.Controls.Charts.XamDataChart())
        {
        }

        internal UltraDataChart(Infragistics.Controls.Charts.XamDataChart impl)
            : base(impl)
        {
            _axes = new AxesCollection(impl.Axes);
        }

        internal new Infragistics.Controls.Charts.XamDataChart Implementation
        {
            get { return (Infragistics.Controls.Charts.XamDataChart)base.Implementation; }
        }

        public AxesCollection Axes
        {
            get { return _axes; }
        }
    }
}

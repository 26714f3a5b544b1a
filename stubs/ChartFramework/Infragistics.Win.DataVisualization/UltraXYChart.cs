// Stand-in for the chart engine's UltraXYChart: the Windows Forms base of the charts with an X and a Y axis (over the engine's XYChart).
namespace Infragistics.Win.DataVisualization
{
    public abstract class UltraXYChart : UltraDomainChart
    {
        internal UltraXYChart(Infragistics.Controls.Charts.XYChart impl)
            : base(impl)
        {
        }
    }
}

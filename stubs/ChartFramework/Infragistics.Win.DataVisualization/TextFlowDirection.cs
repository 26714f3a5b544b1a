// Stand-in for the chart engine's TextFlowDirection: the direction text flows in.
namespace Infragistics.Win.DataVisualization
{
    public enum TextFlowDirection
    {
        Horizontal,
        Vertical
    }
}

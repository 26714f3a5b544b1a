// Stand-in for the chart engine's ConsolidatedItemHitTestBehavior enumeration: the public mirror of the engine's values.
namespace Infragistics.Win.DataVisualization
{
    public enum ConsolidatedItemHitTestBehavior
    {
        Basic,
        NearestY
    }
}

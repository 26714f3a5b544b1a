// Stand-in for the chart engine's DataToolTipLayerGroupingMode enumeration: how a data tooltip layer groups series (one public type shared by the engine and the public chart controls).
namespace Infragistics.Controls.Charts
{
    public enum DataToolTipLayerGroupingMode
    {
        Auto,
        Grouped,
        Individual,
        Never
    }
}

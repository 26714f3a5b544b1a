// Stand-in for the chart engine's DataLegendUnitsMode enumeration: how a data legend shows units (the public mirror of the engine's values).
namespace Infragistics.Win.DataVisualization
{
    public enum DataLegendUnitsMode
    {
        Auto,
        Always,
        Never
    }
}

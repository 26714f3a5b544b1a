// Stand-in for the chart engine's DataLegendHeaderTimeMode enumeration: how a data legend header formats times (the public mirror of the engine's values).
namespace Infragistics.Win.DataVisualization
{
    public enum DataLegendHeaderTimeMode
    {
        Auto,
        None,
        Off,
        Long,
        Short,
        Medium,
        Print
    }
}

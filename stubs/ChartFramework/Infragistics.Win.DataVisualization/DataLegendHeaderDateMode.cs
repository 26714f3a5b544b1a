// Stand-in for the chart engine's DataLegendHeaderDateMode enumeration: how a data legend header formats dates (the public mirror of the engine's values).
namespace Infragistics.Win.DataVisualization
{
    public enum DataLegendHeaderDateMode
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

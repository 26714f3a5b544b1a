// Stand-in for the chart engine's DataLegendHeaderTimeMode enumeration: how a data legend header formats times (one public type shared by the engine and the public chart controls).
namespace Infragistics.Controls.Charts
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

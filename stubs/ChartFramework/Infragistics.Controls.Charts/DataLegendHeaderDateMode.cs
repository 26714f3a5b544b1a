// Stand-in for the chart engine's DataLegendHeaderDateMode enumeration: how a data legend header formats dates (one public type shared by the engine and the public chart controls).
namespace Infragistics.Controls.Charts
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

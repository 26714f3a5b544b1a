// Stand-in for the chart engine's DataLegendHeaderTimeMode enumeration: how a data legend header formats times.
namespace Infragistics.Controls.Charts
{
    internal enum DataLegendHeaderTimeMode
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

// Stand-in for the chart engine's DataLegendHeaderDateMode enumeration: how a data legend header formats dates.
namespace Infragistics.Controls.Charts
{
    internal enum DataLegendHeaderDateMode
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

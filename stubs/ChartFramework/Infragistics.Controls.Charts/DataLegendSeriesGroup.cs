// Stand-in for the chart engine's DataLegendSeriesGroup enumeration: the group a series belongs to in a data legend (for example the secondary axis of a bi-axial chart).
namespace Infragistics.Controls.Charts
{
    internal enum DataLegendSeriesGroup
    {
        Default,
        BiAxialSecondary
    }
}

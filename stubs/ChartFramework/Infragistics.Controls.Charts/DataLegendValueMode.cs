// Stand-in for the chart engine's DataLegendValueMode enumeration: how a data legend formats values.
namespace Infragistics.Controls.Charts
{
    internal enum DataLegendValueMode
    {
        Auto,
        None,
        Unknown,
        Decimal,
        Currency,
        Percent,
        ItemLabel
    }
}

// Stand-in for the chart engine's DataLegendValueMode enumeration: how a data legend formats values (the public mirror of the engine's values).
namespace Infragistics.Win.DataVisualization
{
    public enum DataLegendValueMode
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

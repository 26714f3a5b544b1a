// Stand-in for the chart engine's DataLegendLabelMode enumeration: how a data legend shows labels (the public mirror of the engine's values).
namespace Infragistics.Win.DataVisualization
{
    public enum DataLegendLabelMode
    {
        Auto,
        Always,
        Never,
        Text,
        ValueTitle
    }
}

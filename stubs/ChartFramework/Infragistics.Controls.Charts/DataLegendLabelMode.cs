// Stand-in for the chart engine's DataLegendLabelMode enumeration: how a data legend shows labels.
namespace Infragistics.Controls.Charts
{
    internal enum DataLegendLabelMode
    {
        Auto,
        Always,
        Never,
        Text,
        ValueTitle
    }
}

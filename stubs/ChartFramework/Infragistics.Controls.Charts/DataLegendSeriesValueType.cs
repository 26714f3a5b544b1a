// Stand-in for the chart engine's DataLegendSeriesValueType enumeration: what a value a series shows in a data legend stands for.
namespace Infragistics.Controls.Charts
{
    internal enum DataLegendSeriesValueType
    {
        Value,
        ItemValue,
        XValue,
        YValue,
        NumericX,
        NumericY,
        Open,
        High,
        Low,
        Close,
        Volume,
        Range,
        Average,
        Change,
        TypicalPrice
    }
}

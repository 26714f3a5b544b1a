/*
 * Three content kinds: Series is 0, Axis is 1 and Background is 2, by declaration order.
 */
namespace Infragistics.Controls.Charts;

internal enum ChartContentType
{
    Series,
    Axis,
    Background
}

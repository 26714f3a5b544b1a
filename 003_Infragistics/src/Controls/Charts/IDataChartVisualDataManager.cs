/*
 * Produces an untyped export of a XamDataChart's visual data.
 */
namespace Infragistics.Controls.Charts
{
    internal interface IDataChartVisualDataManager
    {
        object ExportVisualData(XamDataChart xamDataChart);
    }
}

/*
 * Produces an untyped export of an axis's visual data.
 */
namespace Infragistics.Controls.Charts
{
    internal interface IAxisVisualDataManager
    {
        object ExportVisualData(Axis axis);
    }
}

using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a method that handles the GetCategoryItems event.
    /// </summary>
    /// <param name="orderedStartIndex">The starting index.</param>
    /// <param name="orderedEndIndex">The ending index.</param>
    /// <returns>
    /// The category item objects collection.
    /// </returns>
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    [SwiftWidget]
    [DartWidget]
    [JAVAWidget]
    internal delegate object[] GetCategoryItemsHandler(int orderedStartIndex, int orderedEndIndex);
}

using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A series that exposes its category axis and the category width.
    /// </summary>
    [WidgetIgnoreDepends("CaetegoryAxisBase")]
    [SwiftClassBoundInterface]
    internal interface IHasCategoryAxis
    {
        CategoryAxisBase CategoryAxis { get; }

        /// <summary>
        /// Offset value used when placing values within a category.
        /// </summary>
        double GetOffsetValue();
        /// <summary>
        /// Gets the width of category.
        /// </summary>
        /// <returns>width of category</returns>
        double GetCategoryWidth();
    }
}

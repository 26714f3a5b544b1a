/*
 * Adds to IHasCategoryAxis a category mode preference, which may differ for each category axis
 * passed in.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    [WidgetIgnoreDepends("CategoryAxisBase")]
    [SwiftClassBoundInterface]
    internal interface IHasCategoryModePreference : IHasCategoryAxis
    {
        CategoryMode PreferredCategoryMode(CategoryAxisBase axis);
    }
}

// Stand-in for the chart engine's NonNumericCategoryMode enum: how a category axis places non-numeric categories.
using System;

namespace Infragistics.Controls.Charts
{
    internal enum NonNumericCategoryMode
    {
        Ordinal = 0,
        Mode0 = 1,
        Mode1 = 2,
        Mode2 = 3
    }
}

using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a method that handles displaying a particular axis label.
    /// These labels are found at the markers as well as the major tick marks and its sequential minor tick marks.
    /// </summary>
    internal delegate object GetLabelForItemHandler(object item, bool fromAbbreviator);
}

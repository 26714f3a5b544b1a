using Infragistics.Portable;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a method that returns the center of a category group.
    /// </summary>
    /// <param name="index">The group index.</param>
    /// <param name="window">The window rect.</param>
    /// <param name="viewport">The viewport rect.</param>
    /// <param name="effectiveViewport">The effectiveViewport rect.</param>
    /// <returns>
    /// The group center.
    /// </returns>
    [XamWidget]
    [UwpWidget]
    internal delegate double GetGroupCenterHandler(int index, Rect window, Rect viewport, Rect effectiveViewport);
}

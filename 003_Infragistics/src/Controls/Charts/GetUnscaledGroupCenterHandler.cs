using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a method that returns the unscaled center of a category group.
    /// </summary>
    /// <param name="index">The group index.</param>
    /// <returns>
    /// The unscaled group center.
    /// </returns>
    [XamWidget]
    [UwpWidget]
    internal delegate double GetUnscaledGroupCenterHandler(int index);
}

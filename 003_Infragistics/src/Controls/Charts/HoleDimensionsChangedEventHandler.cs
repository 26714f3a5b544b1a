using Infragistics.Portable.Runtime;
using System.ComponentModel;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A delegate that defines methods that will respond to HoleDimensionsPropertyChanged events.
    /// </summary>
    /// <param name="sender">
    /// The object that raises the HoleDimensionsPropertyChanged event.
    /// </param>
    /// <param name="e">
    /// An object that contains the data for the HoleDimensionsPropertyChanged event.
    /// </param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [WFWidget]
    [XamWidget]
    [UwpWidget]
    internal delegate void HoleDimensionsChangedEventHandler(object sender, HoleDimensionsChangedEventArgs e);
}

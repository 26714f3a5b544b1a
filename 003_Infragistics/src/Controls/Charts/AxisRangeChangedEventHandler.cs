using System.ComponentModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Represents the method that will handle an axis
//     RangeChanged
//     event.
//
// Parameters:
//   sender:
//     The source of the event.
//
//   e:
//     An object that contains the event data.
[XamWidget]
[UwpWidget]
[WFWidget]
[TSWidget]
[HybridJavaWidget]
[EditorBrowsable(EditorBrowsableState.Never)]
internal delegate void AxisRangeChangedEventHandler(object sender, AxisRangeChangedEventArgs e);

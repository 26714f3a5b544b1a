using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Defines the method that is used to determine the label for an axis label.
//
// Parameters:
//   item:
//     The value or data item.
[TSWidget]
[SwiftWidget]
[DartWidget]
[JAVAWidget]
internal delegate string AxisFormatLabelHandler(object item);

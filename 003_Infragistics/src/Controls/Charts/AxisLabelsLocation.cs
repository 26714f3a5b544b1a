using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Determines where an axis label will be placed relative to an axis.
[XamWidget]
[UwpWidget]
[WFWidget]
[DontHide]
internal enum AxisLabelsLocation
{
	//
	// Summary:
	//     Labels will be placed at the top of a linear Infragistics.Controls.Charts.Axis and
	//     on the left or right arc ends of a Infragistics.Controls.Charts.NumericRadialAxis.
	OutsideTop,
	//
	// Summary:
	//     Labels will be placed at the bottom of a linear Infragistics.Controls.Charts.Axis
	//     and on the left or right arc ends of a Infragistics.Controls.Charts.NumericRadialAxis.
	OutsideBottom,
	//
	// Summary:
	//     Labels will be placed at the left of a linear Infragistics.Controls.Charts.Axis
	//     and at the top or bottom arc ends of a Infragistics.Controls.Charts.NumericRadialAxis.
	OutsideLeft,
	//
	// Summary:
	//     Labels will be placed at the right of a linear Infragistics.Controls.Charts.Axis
	//     and at the top or bottom arc ends of a Infragistics.Controls.Charts.NumericRadialAxis.
	OutsideRight,
	//
	// Summary:
	//     Labels will be placed at the top of a linear Infragistics.Controls.Charts.Axis
	//     and on the left or right arc ends of a Infragistics.Controls.Charts.NumericRadialAxis.
	InsideTop,
	//
	// Summary:
	//     Labels will be placed at the bottom of a linear Infragistics.Controls.Charts.Axis
	//     and on the left or right arc ends of a Infragistics.Controls.Charts.NumericRadialAxis.
	InsideBottom,
	//
	// Summary:
	//     Labels will be placed at the left of a linear Infragistics.Controls.Charts.Axis
	//     and at the top or bottom arc ends of a Infragistics.Controls.Charts.NumericRadialAxis.
	InsideLeft,
	//
	// Summary:
	//     Labels will be placed at the right of a linear Infragistics.Controls.Charts.Axis
	//     and at the top or bottom arc ends of a Infragistics.Controls.Charts.NumericRadialAxis.
	InsideRight
}

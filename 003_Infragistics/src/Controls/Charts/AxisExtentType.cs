using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Describes the measurement system for the extent property of an Infragistics.Controls.Charts.Axis.
[XamWidget]
[UwpWidget]
[DontHide]
internal enum AxisExtentType
{
	//
	// Summary:
	//     The axis extent is in logical units/pixels.
	Pixel,
	//
	// Summary:
	//     The axis extent is relative to the room available in the chart.
	Percent
}

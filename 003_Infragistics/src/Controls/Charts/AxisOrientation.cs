using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Descrbies the orientation of a Infragistics.Controls.Charts.Axis.
[WFWidget]
[DontHide]
internal enum AxisOrientation
{
	//
	// Summary:
	//     Axis is horizontal.
	Horizontal,
	//
	// Summary:
	//     Axis is vertical.
	Vertical,
	//
	// Summary:
	//     Axis is circular.
	Angular,
	//
	// Summary:
	//     Axis is radial.
	Radial
}

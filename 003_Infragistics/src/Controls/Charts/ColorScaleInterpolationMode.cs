using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Describes the type of color selection mode.
[TSWidget]
[HybridJavaWidget]
[WFWidget]
internal enum ColorScaleInterpolationMode
{
	//
	// Summary:
	//     The instance brushes of the specified collection are used.
	Select,
	//
	// Summary:
	//     A set of new colors are generated automatically. The first brush of each collection
	//     specifies the start color.
	InterpolateRGB,
	//
	// Summary:
	//     A set of new colors are generated automatically. The first brush of each collection
	//     specifies the start color.
	InterpolateHSV
}

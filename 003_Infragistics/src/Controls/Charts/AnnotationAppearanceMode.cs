using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Describes what values can be specified for different annotation appearance
//     modes
[XamWidget]
[UwpWidget]
[WFWidget]
[DontHide]
[HybridJavaWidget]
internal enum AnnotationAppearanceMode
{
	//
	// Summary:
	//     Retains the old behavior of the product.
	Auto,
	//
	// Summary:
	//     Indicates that the brightness shift annotation appearance mode will be used
	//     automatically selected based on the brightness of the annotation background
	//     fill color.
	BrightnessShift,
	//
	// Summary:
	//     Indicates that the saturation shift annotation appearance mode will be used
	//     automatically selected based on the brightness of the annotation background
	//     fill color.
	SaturationShift,
	//
	// Summary:
	//     Indicates that the dash pattern annotation appearance mode will be used automatically
	//     selected based on the brightness of the annotation background fill color.
	DashPattern,
	//
	// Summary:
	//     Indicates that the opacity shift annotation appearance mode will be used
	//     automatically selected based on the brightness of the annotation background
	//     fill color.
	OpacityShift
}

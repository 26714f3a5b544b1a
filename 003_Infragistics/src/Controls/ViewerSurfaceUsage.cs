using Infragistics.Portable.Runtime;

namespace Infragistics.Controls;

//
// Summary:
//     Describes how much of the rendering surface a viewer uses.
[DontHide]
[XamWidget]
[UwpWidget]
[HybridJavaWidget]
internal enum ViewerSurfaceUsage
{
	//
	// Summary:
	//     The surface is used normally.
	Normal,
	//
	// Summary:
	//     The surface is used minimally.
	Minimal
}

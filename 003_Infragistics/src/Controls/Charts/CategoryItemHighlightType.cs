using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Describes which type of style will be used when an item in a CategorySeries is
//     set to highlight while hovering.
[XamWidget]
[UwpWidget]
[DontHide]
[WFWidget]
internal enum CategoryItemHighlightType
{
	//
	// Summary:
	//     The highlight type will be decided automatically.
	Auto,
	//
	// Summary:
	//     The marker will be used to display the highlight effect.
	Marker,
	//
	// Summary:
	//     The series shape will be used to display the highlight effect.
	Shape
}

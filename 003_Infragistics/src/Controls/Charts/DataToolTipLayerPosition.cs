using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Describes where a tool tip will appear on a data item relative to axis scale
//     directions.
[XamWidget]
[UwpWidget]
[DontHide]
[WFWidget]
[TSWidget]
internal enum DataToolTipLayerPosition
{
	//
	// Summary:
	//     Tool top location will be decided automatically, usually using inside end.
	Auto,
	//
	// Summary:
	//     Tool top will appear on the outside start of the data item, for exmaple outside
	//     the tip of a column pointed in the positive direction.
	OutsideStart,
	//
	// Summary:
	//     Tool top will appear on the inside start of the data item, for exmaple inside
	//     the tip of a column pointed in the positive direction.
	InsideStart,
	//
	// Summary:
	//     Tool top will appear on the inside end of the data item, for exmaple inside
	//     the tip of a column pointed in the negative direction.
	InsideEnd,
	//
	// Summary:
	//     Tool top will appear on the outside end of the data item, for exmaple outside
	//     the tip of a column pointed in the negative direction.
	OutsideEnd
}

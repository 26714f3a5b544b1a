using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Describes the type of item information lookup that will take place when querying
//     for whether an element has a corresponding visual or data item.
[XamWidget]
[UwpWidget]
[WFWidget]
[DontHide]
internal enum ConsolidatedItemHitTestBehavior
{
	//
	// Summary:
	//     Uses a region of hit testing margin that is applied in a radial manner that
	//     will produce a stadium-shaped. For indices that are less than the item count,
	//     this will emit the closest item. For indices greater than the item count,
	//     a generic consolidated item is emitted.
	Basic,
	//
	// Summary:
	//     Uses a region of hit testing margin that is applied in a linear manner that
	//     will produce a skinny rounded rectangle.. For indices that are less than the
	//     item count, this will emit the closest item. For indices greater than the
	//     item count, a generic consolidated item is emitted.
	NearestY
}

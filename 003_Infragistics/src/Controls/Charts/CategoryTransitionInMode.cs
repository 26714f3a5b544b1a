using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts;

//
// Summary:
//     Determines what style of transitions will be given to elements within a series
//     when they first appear provided that their bounds are available. This can include
//     things like history and oscillating layer markers.
[XamWidget]
[UwpWidget]
[WFWidget]
[DontHide]
internal enum CategoryTransitionInMode
{
	//
	// Summary:
	//     The series will automatically determine the type of transition based on the
	//     orientation. For vertical, this is the same as CategoryTransitionInMode.FromZero.
	//     For horizontal, this is the same as CategoryTransitionInMode.SweepFromLeft.
	Auto,
	//
	// Summary:
	//     The series will animate starting from the zero line. For most horizontally
	//     based series types, this will animate the left-to-right width. For vertically
	//     based series types, this will animate the bottom-to-top height.
	FromZero,
	//
	// Summary:
	//     The series will animate starting from the left-most edge. For most horizontally
	//     based series types, this will animate the left-to-right width. For vertically
	//     based series types, this will animate the left-to-right width as well.
	SweepFromLeft,
	//
	// Summary:
	//     The series will animate starting from the right-most edge. For most horizontally
	//     based series types, this will animate the left-to-right width. For vertically
	//     based series types, this will animate the left-to-right width as well.
	SweepFromRight,
	//
	// Summary:
	//     The series will animate starting from the top-most edge. For most horizontally
	//     based series types, this will animate the top-to-bottom height. For vertically
	//     based series types, this will animate the top-to-bottom height as well.
	SweepFromTop,
	//
	// Summary:
	//     The series will animate starting from the bottom-most edge. For most horizontally
	//     based series types, this will animate the top-to-bottom height. For vertically
	//     based series types, this will animate the top-to-bottom height as well.
	SweepFromBottom,
	//
	// Summary:
	//     The series will animate starting from the center of the series.
	SweepFromCenter,
	//
	// Summary:
	//     Similar to CategoryTransitionInMode.SweepFromLeft but using an accordion stretching
	//     instead of simple cropping.
	AccordionFromLeft,
	//
	// Summary:
	//     Similar to CategoryTransitionInMode.SweepFromRight but using an accordion stretching
	//     instead of simple cropping.
	AccordionFromRight,
	//
	// Summary:
	//     Similar to CategoryTransitionInMode.SweepFromTop but using an accordion stretching
	//     instead of simple cropping.
	AccordionFromTop,
	//
	// Summary:
	//     Similar to CategoryTransitionInMode.SweepFromBottom but using an accordion stretching
	//     instead of simple cropping.
	AccordionFromBottom,
	//
	// Summary:
	//     This value has the same behavior as the FromZero
	Expand,
	//
	// Summary:
	//     The series will animate starting from the axis minimum.
	SweepFromCategoryAxisMinimum,
	//
	// Summary:
	//     The series will animate starting from the axis maximum.
	SweepFromCategoryAxisMaximum,
	//
	// Summary:
	//     The series will animate starting from the axis minimum.
	SweepFromValueAxisMinimum,
	//
	// Summary:
	//     The series will animate starting from the axis maximum.
	SweepFromValueAxisMaximum,
	/// <summary>
	/// These four members have no summary, unlike the rest of the enum. They keep numeric values
	/// after SweepFromValueAxisMaximum because enum members take their values from declaration
	/// order. Inserting any new member above them would change their numbers and the numbers of
	/// everything after it. Any value that was stored or passed as a number would then read back as
	/// a different member.
	/// </summary>
	AccordionFromCategoryAxisMinimum,
	/// <summary>
	/// Declared in the same minimum and maximum order as the sweep members above.
	/// </summary>
	AccordionFromCategoryAxisMaximum,
	/// <summary>
	/// Mirrors SweepFromValueAxisMinimum in naming and in its place in the order.
	/// </summary>
	AccordionFromValueAxisMinimum,
	/// <summary>
	/// Last member, so it holds the highest underlying value in the enum.
	/// </summary>
	AccordionFromValueAxisMaximum
}

/*
 * Where a pointer tooltip's pointer sits: Auto, or a side followed by a spot along it.
 */
namespace Infragistics.Controls.Charts
{
	internal enum PointerTooltipPointerLocation
	{
		Auto,
		TopLeft,
		TopMiddle,
		TopRight,
		RightTop,
		RightMiddle,
		RightBottom,
		BottomRight,
		BottomMiddle,
		BottomLeft,
		LeftBottom,
		LeftMiddle,
		LeftTop
	}
}

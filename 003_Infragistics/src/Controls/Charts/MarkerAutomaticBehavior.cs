using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies the behavior of a marker type when the marker type is <see cref="MarkerType.Automatic"/>.
	/// </summary>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[HybridJavaWidget]
	[WFWidget]
	internal enum MarkerAutomaticBehavior
	{
		/// <summary>
		/// Marker type is cycled: the same marker type is reused over and over.
		/// </summary>
		CircleSmart = 0,
		/// <summary>
		/// Marker type is cycled: the same marker type is reused over and over.
		/// </summary>
		None = 1,
		/// <summary>
		/// Marker type changes when the item value changes.
		/// </summary>
		SmartIndexed = 2,
		/// <summary>
		/// Marker type changes for each item in the series.
		/// </summary>
		Indexed = 3,
		/// <summary>
		/// Marker is a circle.
		/// </summary>
		Circle = 4,
		/// <summary>
		/// Marker is a triangle.
		/// </summary>
		Triangle = 5,
		/// <summary>
		/// Marker is a pyramid.
		/// </summary>
		Pyramid = 6,
		/// <summary>
		/// Marker is a square.
		/// </summary>
		Square = 7,
		/// <summary>
		/// Marker is a diamond.
		/// </summary>
		Diamond = 8,
		/// <summary>
		/// Marker is a pentagon.
		/// </summary>
		Pentagon = 9,
		/// <summary>
		/// Marker is a hexagon.
		/// </summary>
		Hexagon = 10,
		/// <summary>
		/// Marker is a tetragram.
		/// </summary>
		Tetragram = 11,
		/// <summary>
		/// Marker is a pentagram.
		/// </summary>
		Pentagram = 12,
		/// <summary>
		/// Marker is a hexagram.
		/// </summary>
		Hexagram = 13
	}
}

using System.Linq;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies the type of shape that is drawn for each marker item in a <see cref="MarkerSeries"/>.
	/// </summary>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[HybridJavaWidget]
	[WFWidget]
	internal enum MarkerType
	{
		/// <summary>
		/// Unset state
		/// </summary>
		Unset = 0,

		/// <summary>
		/// Nothing will be displayed (visibility changes to Collapsed)
		/// </summary>
		None = 1,

		/// <summary>
		/// Marker type is determined automatically. The value will be either marker circles or rotating through a list.
		/// </summary>
		Automatic = 2,

		/// <summary>
		/// A marker is displayed as a circle.
		/// </summary>
		Circle = 3,

		/// <summary>
		/// A marker is displayed as a triangle.
		/// </summary>
		Triangle = 4,

		/// <summary>
		/// A marker is displayed as a pyramid.
		/// </summary>
		Pyramid = 5,

		/// <summary>
		/// A marker is displayed as a square.
		/// </summary>
		Square = 6,

		/// <summary>
		/// A marker is displayed as a diamond.
		/// </summary>
		Diamond = 7,

		/// <summary>
		/// A marker is displayed as a pentagon.
		/// </summary>
		Pentagon = 8,

		/// <summary>
		/// A marker is displayed as a hexagon.
		/// </summary>
		Hexagon = 9,

		/// <summary>
		/// A marker is displayed as a tetragram.
		/// </summary>
		Tetragram = 10,

		/// <summary>
		/// A marker is displayed as a pentagram.
		/// </summary>
		Pentagram = 11,

		/// <summary>
		/// A marker is displayed as a hexagram.
		/// </summary>
		Hexagram = 12,

		/// <summary>
		/// Nothing will be displayed, but the visibility is Visible. For the purpose of xplat this differs from the None type.
		/// </summary>
		Hidden = 13
	}
}

using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Enumeration representing the position of a <see cref="SeriesViewer"/>'s horizontal scrollbar.
	/// </summary>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	internal enum SeriesViewerHorizontalScrollbarPosition
	{
		/// <summary>
		/// Position is determined automatically.
		/// </summary>
		Auto = 0,

		/// <summary>
		/// Shows the scrollbar at the bottom of the plot, inside of its visible area.
		/// </summary>
		InsideBottom = 1,

		/// <summary>
		/// Shows the scrollbar at the top of the plot, inside of its visible area.
		/// </summary>
		InsideTop = 2
	}
}

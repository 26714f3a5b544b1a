using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Enumeration representing the position of a <see cref="SeriesViewer"/>'s Vertical scrollbar.
	/// </summary>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	internal enum SeriesViewerVerticalScrollbarPosition
	{
		/// <summary>
		/// Position is determined automatically.
		/// </summary>
		Auto = 0,

		/// <summary>
		/// Shows the scrollbar on the left of the plot, inside of its visible area.
		/// </summary>
		InsideLeft = 1,

		/// <summary>
		/// Shows the scrollbar on the right of the plot, inside of its visible area.
		/// </summary>
		InsideRight = 2
	}
}

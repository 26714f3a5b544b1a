using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies the mode for determining scatter cluster hit testing.
	/// </summary>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	internal enum ScatterItemSearchMode
	{

		/// <summary>
		/// The hit test of scatter clusters verifies each point in the series in order to determine
		/// the closest point and the focus over it, even the points which are outside the visible poart of the series.
		/// Depending on the <see cref="IndexRangeSearchType"/> set to the axes of the scatter cluster either closest or
		/// all points are marked as highlighted and notified in the <see cref="SeriesViewer.ItemHighlighted"/>.
		/// </summary>
		Auto = 0,

		/// <summary>
		/// The hit test of scatter clusters verifies only points in the visible part of the series in order to determine
		/// the closest point and the focus over it	.
		/// Depending on the <see cref="IndexRangeSearchType"/> set to the axes of the scatter series either closest or
		/// all points are marked as highlighted and notified in the <see cref="SeriesViewer.ItemHighlighted"/> event.
		/// </summary>
		ClosestVisiblePoint = 1,

		/// <summary>
		/// The hit test of scatter clusters verifies each point in the series in order to determine
		/// the closest point and the focus over it, even the points which are outside the visible part of the series.
		/// Depending on the <see cref="IndexRangeSearchType"/> set to the axes of the scatter cluster either closest or
		/// all points are marked as highlighted and notified in the <see cref="SeriesViewer.ItemHighlighted"/> event.
		/// </summary>
		ClosestPoint = 2,

		/// <summary>
		/// The hit test of scatter clusters verifies only points in the visible part of the series in order to determine
		/// the closest point and the lines connecting them and the focus over them	.
		/// Depending on the <see cref="IndexRangeSearchType"/> set to the axes of the scatter series either closest or
		/// all points are marked as highlighted and notified in the <see cref="SeriesViewer.ItemHighlighted"/> event.
		/// </summary>
		ClosestVisiblePointOnClosestLine = 3,

		/// <summary>
		/// The hit test of scatter clusters verifies each point in the series in order to determine
		/// the closest point and the lines connecting them and the focus over them, even the points which 
		/// are outside the visible part of the series.
		/// Depending on the <see cref="IndexRangeSearchType"/> set to the axes of the scatter cluster either 
		/// closest or all points are marked as highlighted and notified in the 
		/// <see cref="SeriesViewer.ItemHighlighted"/> event.
		/// </summary>
		ClosestPointOnClosestLine = 4,

		/// <summary>
		/// The hit test of scatter clusters is disabled.
		/// </summary>
		None = 5
	}
}

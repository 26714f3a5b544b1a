using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies whether highlighting is applied by default while hovering.
	/// </summary>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	internal enum SeriesHighlightingBehavior
	{
		/// <summary>
		/// Highlighting isn't applied by default.
		/// </summary>
		Auto = 0,
		/// <summary>
		/// Hit testing is performed on each series using the focused item.
		/// </summary>
		DirectlyOver = 1,
		/// <summary>
		/// Hit testing is performed on each series using the closest item(s).
		/// </summary>
		NearestItems = 2,
		/// <summary>
		/// Hit testing is performed on each series using the closest item(s).
		/// Differs in the value set to the <see cref="SeriesHighlightingMode.Brighten"/>, because only halo is brightened, while
		/// the series marker shapes are not.
		/// </summary>
		NearestItemsRetainMainShapes = 3,
        /// <summary>
        /// Hit testing is performed on each series using the closest item(s).
        /// Similar to <see cref="SeriesHighlightingBehavior.NearestItems"/>, but also allows hovering over
        /// a series (or its markers) to bright everything on that series.
        /// </summary>
        NearestItemsAndSeries = 4
    }
}

using System.Collections.Generic;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable;
using Infragistics.Portable.Components;

namespace Infragistics.Controls.Charts
{
	internal static class CategoryMarkerManager
	{
		#region Members

		/// <summary>
		/// Used when the markers are rendered outside of the series to cache the template sizes.
		/// </summary>
		internal static bool _cachedSize = false;
		internal static double _cachedWidth;
		internal static double _cachedHeight;

		#endregion // Members

		#region Methods

		#region Static

		#region RasterizeMarkers

        /// <summary>
        /// Positions one pooled marker per location, in order. Returns without change when the pool
        /// is null, and empties the pool when the series does not display markers.
        /// </summary>
        internal static void RasterizeMarkers(MarkerSeries series, List<Point> markerLocations, Pool<Marker> markers, bool lightweight)
        {
            bool visible = series.ShouldDisplayMarkers();

            if (null == markers)
            {
                return;
            }


            if (visible)
            {

                bool isKnownTemplate = false;
                // The cached-size flag is cleared before and after the pass so no cached template
                // size carries into or out of this run.
                _cachedSize = false;

                for (int i = 0; i < markerLocations.Count; i++)
                {
                    PositionMarker(markers, i, markerLocations, lightweight, isKnownTemplate);

                }

                _cachedSize = false;
                markers.Count = markerLocations.Count;
            }
            else
            {
                markers.Count = 0;
            }
        }

        private static void PositionMarker(Pool<Marker> markers, int i, List<Point> markerLocations,
            bool lightweight, bool isKnownTemplate)
        {
            markers[i].CanvasLeft = markerLocations[i].X;
            markers[i].CanvasTop = markerLocations[i].Y;
        }

		#endregion // RasterizeMarkers

		#endregion // Static
        #endregion // Methods
    }
}

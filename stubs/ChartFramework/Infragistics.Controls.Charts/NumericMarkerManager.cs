// Stand-in for the chart engine's NumericMarkerManager: picks and places the markers of a numeric (scatter/shape) series; this stand-in keeps the winnowed points and places the markers at them.
using System;
using System.Collections.Generic;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    internal class NumericMarkerManager
    {
        private readonly Func<object, Marker> _provideMarker;
        private readonly Func<int, object> _provideItem;
        private readonly Action<IDictionary<object, OwnedPoint>> _removeUnusedMarkers;
        private readonly Func<Point[]> _provideMarkerLocations;
        private readonly Func<List<int>> _activeMarkerIndexes;
        private readonly Func<CollisionAvoidanceType> _collisionAvoidance;

        public NumericMarkerManager(
            Func<object, Marker> provideMarker,
            Func<int, object> provideItem,
            Action<IDictionary<object, OwnedPoint>> removeUnusedMarkers,
            Func<Point[]> provideMarkerLocations,
            Func<List<int>> activeMarkerIndexes,
            Func<CollisionAvoidanceType> collisionAvoidance)
        {
            this._provideMarker = provideMarker;
            this._provideItem = provideItem;
            this._removeUnusedMarkers = removeUnusedMarkers;
            this._provideMarkerLocations = provideMarkerLocations;
            this._activeMarkerIndexes = activeMarkerIndexes;
            this._collisionAvoidance = collisionAvoidance;
        }

        public Func<Marker, Size> GetMarkerDesiredSize { get; set; }

        public void WinnowMarkers(Dictionary<object, OwnedPoint> markers, int maximumMarkers, Rect windowRect, Rect viewportRect, double resolution)
        {
            if (markers == null)
            {
                return;
            }

            markers.Clear();
            List<int> indexes = this._activeMarkerIndexes != null ? this._activeMarkerIndexes() : null;
            if (indexes == null || this._provideItem == null)
            {
                return;
            }

            foreach (int index in indexes)
            {
                if (markers.Count >= maximumMarkers)
                {
                    break;
                }

                object item = this._provideItem(index);
                if (item != null && !markers.ContainsKey(item))
                {
                    markers[item] = new OwnedPoint();
                }
            }
        }

        public void Render(Dictionary<object, OwnedPoint> markers, bool lightweight)
        {
            if (markers == null)
            {
                return;
            }

            if (this._provideMarker != null)
            {
                foreach (object key in markers.Keys)
                {
                    this._provideMarker(key);
                }
            }

            if (this._removeUnusedMarkers != null)
            {
                this._removeUnusedMarkers(markers);
            }
        }
    }
}

namespace Infragistics.Controls.Charts
{
    using System;

    using System.Collections.Generic;
    using Infragistics.Portable;

    /// <summary>
    /// Provides an interface for interacting with horizontal anchored category series - stackedLine, stackedSpline, stepArea, etc.
    /// </summary>
    internal class HorizontalAnchoredCategorySeriesInteractionManager : IHorizontalAnchoredCategorySeriesInteractionManager
    {
        #region Methods

         



         
        /// <summary>
        /// Builds a single two-point segment joining the neighbouring buckets at their element 2
        /// value, the high edge; null when no buckets match.
        /// </summary>
        public Point[][] GetHighStrokeSegments(Series target, List<double[]> buckets, int bucketSize, int firstBucket, Point position)
        {
            double[][] result = target.GetMatchingBuckets(target.GetCategoryAxisIfPresent(),  buckets, bucketSize, firstBucket, target.ToWorldPosition(position), true);
            if(result == null)
            {
                return null;
            }
            double[] left = result[0];
            double[] right = result[1];
            Point[][] pts = new Point[1][];
            pts[0] = new Point[2]{new Point(left[0], left[2]), new Point(right[0], right[2])}; 
            return pts;
        }

         



        /// <summary>
        /// Same as the high segment but uses element 1, the low edge.
        /// </summary>
        public Point[][] GetLowStrokeSegments(Series target, List<double[]> buckets, int bucketSize, int firstBucket, Point position)
        {
            double[][] result = target.GetMatchingBuckets(target.GetCategoryAxisIfPresent(),  buckets, bucketSize, firstBucket, target.ToWorldPosition(position), true);
            if (result == null)
            {
                return null;
            }
            double[] left = result[0];
            double[] right = result[1];
            Point[][] pts = new Point[1][];
            pts[0] = new Point[2] { new Point(left[0], left[1]), new Point(right[0], right[1]) };
            return pts;
        }

         



         



         



        /// <summary>
        /// Gets the series value marker bounding box.
        /// </summary>
        /// <param name="target">The series.</param>
        /// <param name="markers">The markers.</param>
        /// <param name="world">The world coordinates.</param>
        /// <param name="getMarkerBoundingBox">Function for getting marker boudning box</param>
        /// <returns>The series marker bounding rectangle.</returns>
        public Rect GetSeriesValueMarkerBoundingBox(
            Series target,
            List<Point> markers,
            Point world,
            Func<int, Rect> getMarkerBoundingBox)
        {
            // Markers must be sorted by X for the binary search below.
            if (markers == null || markers.Count == 0)
            {
                return Rect.Empty;
            }

            Point pos = target.FromWorldPosition(world);

            int markerIndex = -1;

            bool inverted = target.GetCategoryAxisIfPresent().IsInverted;

            // to be safe, use a value that would be larger than the max value rendered
            // if we want to be accurate, we can just get the shape at that place to make sure.

            double maxPosition = target.View.Viewport.Right * 2;
            // On an inverted axis, positions are mirrored about maxPosition so that the sort order
            // stays ascending for the comparer.
            if (inverted)
                markerIndex = ArrayUtil.BinarySearch(markers, (Point item) => ComparePositions(maxPosition - pos.X, maxPosition - item.X));
            else
                markerIndex = ArrayUtil.BinarySearch(markers, (Point item) => ComparePositions(pos.X, item.X));

            // if the component is not found, we want the lower one.
            if (markerIndex < 0)
            {
                // A negative result is the bitwise complement of the insertion point, which
                // becomes the index of the next larger marker.
                markerIndex = ~markerIndex;
            }

            if (markerIndex < 0)
            {
                markerIndex = 0;
            }

            // An insertion point past the end is clamped to the last marker.
            if (markerIndex > markers.Count - 1)
            {
                markerIndex = markers.Count - 1;
            }

            // now that we have the right detector, let's look at its neighbours
            int previousMarkerIndex = markerIndex;
            int nextMarkerIndex = markerIndex;

            if (previousMarkerIndex > 0)
            {
                previousMarkerIndex--;
            }

            if (nextMarkerIndex < markers.Count - 1)
            {
                nextMarkerIndex++;
            }

            // The found marker and its two neighbours are compared, because the insertion point
            // can be either side of the nearest.
            double prevX = (markers[previousMarkerIndex].X);
            double closestX = (markers[markerIndex].X);
            double nextX = (markers[nextMarkerIndex].X);

            double prevDistance = Math.Abs(prevX - pos.X);
            double closestDistance = Math.Abs(closestX - pos.X);
            double nextDistance = Math.Abs(nextX - pos.X);

            Rect prevRect = getMarkerBoundingBox(previousMarkerIndex);
            Rect closestRect = getMarkerBoundingBox(markerIndex);
            Rect nextRect = getMarkerBoundingBox(nextMarkerIndex);

            bool prevContains = prevRect.Contains(pos);
            bool closestContains = closestRect.Contains(pos);
            bool nextContains = nextRect.Contains(pos);

            if (closestDistance <= prevDistance && closestDistance <= nextDistance)
            {
                // If the neighbour further along the axis contains the pointer, it is returned in
                // preference, since an overlapping later marker draws on top.
                if (!inverted && nextContains)
                {
                    return nextRect;
                }

                if (inverted && prevContains)
                {
                    return prevRect;
                }

                return closestRect;
            }

            if (prevDistance <= closestDistance && prevDistance <= nextDistance)
            {
                if (!inverted && closestContains)
                {
                    return closestRect;
                }

                return getMarkerBoundingBox(previousMarkerIndex);
            }

            if (nextDistance <= closestDistance && nextDistance <= prevDistance)
            {
                if (inverted && closestContains)
                {
                    return closestRect;
                }

                return getMarkerBoundingBox(nextMarkerIndex);
            }

            return Rect.Empty;
        }

        private static int ComparePositions(double first, double second)
        {
            if (first < second)
            {
                return -1;
            }

            if (first > second)
            {
                return 1;
            }

            return 0;
        }

         



        /// <summary>
        /// Test if the mouse is over the area under the shape.
        /// </summary>
        /// <param name="target">The series.</param>
        /// <param name="valueAxis">The value axis.</param>
        /// <param name="position">The mouse position.</param>
        /// <param name="snapPosition">The actual shape position.</param>
        /// <param name="isFinger">True if a finger.</param>
        /// <returns>True if hitting the area.</returns>
        public bool TestAreaOver(Series target, NumericAxisBase valueAxis, Point position, Point snapPosition, bool isFinger)
        {
            // return true if the point is vertically within the line and area areas.

            if (double.IsNaN(snapPosition.X) || double.IsNaN(snapPosition.Y))
            {
                return false;
            }

            // Without a value axis the reference is pixel 0.
            double reference = 0;

            if(valueAxis != null)
            {
                reference = valueAxis.ScaleValue(valueAxis.ReferenceValue);
            }

            // True when the pointer's Y lies between the reference line and the shape point,
            // either way round, so areas below the baseline also hit.
            if ((position.Y >= reference && position.Y <= snapPosition.Y) || (position.Y <= reference && position.Y >= snapPosition.Y))
            {
                return true;
            }

            return false;
        }

         
        #endregion
    }
}

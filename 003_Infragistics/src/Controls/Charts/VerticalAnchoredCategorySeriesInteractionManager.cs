/*
 * Maps a cursor position to items of a series whose category axis runs vertically.
 * GetExactItemIndex turns a world-space Y into a fractional category index by interpolating
 * between the axis values at the top and bottom of the content viewport.
 * GetSeriesValueMarkerBoundingBox binary-searches Y-sorted marker positions for the cursor. It
 * then picks among the nearest marker and its two neighbours and returns the box from the caller's
 * callback. Axis inversion reverses both the search order and which neighbour wins a tie.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Point = Infragistics.Portable.Point;
using P = Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    internal class VerticalAnchoredCategorySeriesInteractionManager : IVerticalAnchoredCategorySeriesInteractionManager
    {
        /// <summary>
        /// Calculates the fractional index of bar series.
        /// </summary>
        /// <param name="world">Location of cursor in world units.</param>
        /// <returns>Fractional index.</returns>
        public double GetExactItemIndex(Series target, Point world)
        {
            // With no viewer the window is empty, so the guard below fails and -1 is returned.
            var windowRect = target.SeriesViewer != null ? target.SeriesViewer.ActualWindowRect : Rect.Empty;

            var viewport = target.View.Viewport;
            var contentViewport = target.GetContentViewport(target.View);
            var effectiveViewport = target.GetEffectiveViewport(target.View);

            // drawn as x because composite bar is vertical
            var xAxis = target.GetCategoryAxisIfPresent();

            // -1 is returned whenever there is no category axis or the window or viewport is
            // empty.
            double exactIndex = -1.0;

            if (xAxis != null && !windowRect.IsEmpty && !viewport.IsEmpty)
            {
                var scalerParams = new ScalerParams(windowRect, viewport, xAxis.IsInverted, effectiveViewport);
                // 0 to 1.0
                var start = xAxis.GetUnscaledValue(contentViewport.Top, scalerParams);
                var end = xAxis.GetUnscaledValue(contentViewport.Bottom, scalerParams);
                // This is the cursor's fraction down the window. For example, window top 0.2,
                // height 0.5 and world.Y 0.45 give 0.5; with start 0 and end 10 the value is 5.
                var percentPosition = (world.Y - windowRect.Top) / (windowRect.Height);
                var actualValue = start + percentPosition * (end - start);

                // For any mode other than Mode0 the value is shifted down by half an index, so 5
                // becomes 4.5.
                if (xAxis.CategoryMode != CategoryMode.Mode0)
                {
                    actualValue -= .5;
                }

                exactIndex = actualValue;
            }

            return exactIndex;
        }

        /// <summary>
        /// For a given point returns the bounding box in item coordinates
        /// </summary>
        /// <param name="world">Point in world coordinates</param>
        /// <param name="getMarkerBoundingBox">Function that will return bounding box for a given row index</param>
        public Rect GetSeriesValueMarkerBoundingBox(Series target, List<Point> markers, Point world, Func<int, Rect> getMarkerBoundingBox)
        {
            if (markers == null || markers.Count == 0)
            {
                return Rect.Empty;
            }

            // The cursor is converted by the series and then compared with the marker Y values, so
            // both must be in the same coordinate space.
            var pos = target.FromWorldPosition(world);

            int startIndex = -1;

            bool isInverted = target.GetCategoryAxisIfPresent().IsInverted;

            // Subtracting from maxPosition reverses the comparison. For an inverted axis the
            // search therefore expects markers ordered by descending Y.
            var maxPosition = target.View.Viewport.Bottom * 2;

            if (isInverted)
            {
                startIndex = ArrayUtil.BinarySearch<Point>(markers, (item) =>
                {
                    if (maxPosition - pos.Y < maxPosition - item.Y) return -1;
                    if (maxPosition - pos.Y > maxPosition - item.Y) return 1;
                    return 0;
                });
            }
            else
            {
                startIndex = ArrayUtil.BinarySearch<Point>(markers, (item) =>
                {
                    if (pos.Y < item.Y) return -1;
                    if (pos.Y > item.Y) return 1;
                    return 0;
                });
            }

            // If we couldn't find a point that matches the current index
            // get the point closest to us
            if (startIndex < 0)
            {
                // A negative result is taken as the bitwise complement of the insertion point, so
                // -4 becomes 3.
                startIndex = ~startIndex;
            }

            if (startIndex < 0)
            {
                startIndex = 0;
            }
            // The insertion point can equal Count, so it is clamped to the last marker.
            if (startIndex > markers.Count - 1)
            {
                startIndex = markers.Count - 1;
            }

            // These are the neighbours on each side. At either end of the list one of them equals
            // startIndex.
            int lowPt = startIndex;
            int highPt = startIndex;

            if (startIndex > 0)
            {
                lowPt--;
            }

            if (startIndex < markers.Count - 1)
            {
                highPt++;
            }

            var lowY = markers[lowPt].Y;
            var midY = markers[startIndex].Y;
            var highY = markers[highPt].Y;

            var lowDist = Math.Abs(lowY - pos.Y);
            var midDist = Math.Abs(midY - pos.Y);
            var highDist = Math.Abs(highY - pos.Y);

            // Figure out which ones filled the criteria the best
            var start1Rect = getMarkerBoundingBox(lowPt);
            var start2Rect = getMarkerBoundingBox(startIndex);
            var end1Rect = getMarkerBoundingBox(highPt);

            var start1Contains = start1Rect.Contains(pos);
            var start2Contains = start2Rect.Contains(pos);
            var end1Contains = end1Rect.Contains(pos);

            // On equal distances the middle marker is preferred, then the low one, then the high
            // one. When the middle is nearest, a neighbour box that contains the cursor still
            // wins: the high one if not inverted, the low one if inverted.
            if (midDist <= lowDist && midDist <= highDist)
            {
                if (!isInverted && end1Contains)
                {
                    return end1Rect;
                }
                else if (isInverted && start1Contains)
                {
                    return start1Rect;
                }

                return start2Rect;
            }
            else if (lowDist <= midDist && lowDist <= highDist)
            {
                if (!isInverted && start2Contains)
                {
                    return start2Rect;
                }

                return getMarkerBoundingBox(lowPt);
            }
            else if (highDist <= midDist && highDist <= lowDist)
            {
                if (isInverted && start2Contains)
                {
                    return start2Rect;
                }

                return getMarkerBoundingBox(highPt);
            }

            // Reached only when a distance is NaN, since otherwise one of the three distances is
            // always the minimum.
            return Rect.Empty;
        }
    }
}

/*
 * Maps a world-space pointer position onto a chart series. It finds fractional item indices, the
 * neighbouring known items, interpolated values and their pixel positions. It also hit-tests
 * strokes, areas and bounding boxes, starts and ends highlights through the viewer's highlighting
 * manager, routes mouse events, places tooltip content and keeps thumbnail alternate views. The
 * value path is a chain: GetSeriesValueHelper gets previous and next positions from the index
 * helpers, measures each one's pixel distance from the pointer, and blends the two column values
 * with GetInterpolatedSeriesValue. The mouse handlers share the deferral flags, LastHoverItem and
 * MouseIsOver, and they all feed ModifyHighlights. ModifyHighlights keeps the last highlighting
 * infos so it can end the old highlight when the hovered item changes.
 */
namespace Infragistics.Controls.Charts
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
using System.Runtime.Versioning;

    using Infragistics.Portable;
    using Infragistics.Portable.Graphics.Media;
    using Infragistics.Portable.Runtime;

    /// <summary>
    /// Deferral flags, tooltip content, the last highlighting infos and alternate views are
    /// instance state. A value set by one call, such as LastHoverItem during a move, is read by
    /// later calls such as the leave handler.
    /// </summary>
    internal class SeriesInteractionManager : ISeriesInteractionManager
    {
        #region Private Members

        /// <summary>
        /// Tolerance for treating the pointer as exactly halfway between two items in
        /// GetSeriesValuePositionHelper. When the next item's share of the combined distance is
        /// within 1e-7 of 0.5, the tie is resolved toward the next item.
        /// </summary>
        private const double CLOSENESS_FACTOR = .0000001;

        /// <summary>
        /// Set when enter/leave deferral is on and the pointer entered the series without being
        /// over an item. The enter notification is then held back until OnMouseMove finds an item.
        /// </summary>
        private bool _isMouseEnterDeferred;
        /// <summary>
        /// Set once an enter has been raised while deferral is on. OnMouseLeave then raises a
        /// matching leave only when an enter was actually reported.
        /// </summary>
        private bool _isMouseLeaveDeferred;
        private bool _tooltipInInfoBox;
        /// <summary>
        /// Taken from the viewer's ToolTipContainer inside UpdateToolTip. Once set, positioning and
        /// showing go through the container instead of the bare content.
        /// </summary>
        private CompositeCustomContent _tooltipContainer;
        /// <summary>
        /// Replaced only through UpdateToolTipValue. While it is null, UpdateToolTip and
        /// ShowToolTip return without doing anything.
        /// </summary>
        private CustomContent _tooltipContent;

        #endregion

        #region ISeriesInteractionManager Members

        #region Helpers
        /// <summary>
        /// Returns how far, in pixels along the axis, the item at index lies from the pointer's
        /// interpolated position. The fractional index of world is floored and ceilinged to its two
        /// neighbours, and each neighbour is scaled to pixels plus offset. The neighbours are
        /// blended by the fractional part, and the result is |mainPixel - interpolated|. Example:
        /// fractional index 2.25, pixels 100 and 140 for items 2 and 3 give 110, so index 2 is 10
        /// away. Infinity marks an index that cannot be measured.
        /// </summary>
        public double GetDistanceToIndexHelper(Series target, Point world, int index, Axis axis, ScalerParams scalerParams, double offset, int count, Func<Point, double> getExactUnsortedIndex)
        {
            if (axis == null)
            {
                return double.PositiveInfinity;
            }

            if (index < 0 || index > count - 1)
            {
                return double.PositiveInfinity;
            }

            double prevPixel = double.NaN;
            double nextPixel = double.NaN;
            double mainPixel = double.NaN;

            double percentage = double.NaN;
            // On a sorting axis, the fractional index and index are positions in sorted order.
            // Pixels therefore come from the unscaled value of the item that SortedIndices maps
            // each position to.
            if (axis.IsSorting)
            {
                ISortingAxis sortingAxis = (ISortingAxis)axis;

                double uulpi = getExactUnsortedIndex(world);
                int prevSorted = (int)System.Math.Floor(uulpi);
                int nextSorted = (int)System.Math.Ceiling(uulpi);
                percentage = uulpi - prevSorted;

                if (prevSorted >= 0 && prevSorted < count)
                {
                    double prevUnscaledValue = sortingAxis.GetUnscaledValueAt(sortingAxis.SortedIndices[prevSorted]);
                    prevPixel = axis.GetScaledValue(prevUnscaledValue, scalerParams) + offset;
                }
                else
                {
                    prevPixel = double.NaN;
                }

                if (nextSorted >= 0 && nextSorted < count)
                {
                    double nextUnscaledValue = sortingAxis.GetUnscaledValueAt(sortingAxis.SortedIndices[nextSorted]);
                    nextPixel = axis.GetScaledValue(nextUnscaledValue, scalerParams) + offset;
                }
                else
                {
                    nextPixel = double.NaN;
                }

                // When only one neighbour is in range, both ends are set to it, so the
                // interpolation collapses to that pixel instead of becoming NaN. If neither is in
                // range, the distance is NaN.
                if (double.IsNaN(prevPixel) && !double.IsNaN(nextPixel))
                {
                    prevPixel = nextPixel;
                }

                if (double.IsNaN(nextPixel) && !double.IsNaN(prevPixel))
                {
                    nextPixel = prevPixel;
                }

                if (index >= 0 && index < count)
                {
                    double unscaledValue = sortingAxis.GetUnscaledValueAt(sortingAxis.SortedIndices[index]);
                    mainPixel = axis.GetScaledValue(unscaledValue, scalerParams) + offset;
                }
            }
            else
            {
                // On a non-sorting axis, item indices are scaled directly as axis values.
                double uulpi = target.GetExactItemIndex(world);

                int prev = (int)System.Math.Floor(uulpi);
                int next = (int)System.Math.Ceiling(uulpi);
                percentage = uulpi - prev;

                if (prev >= 0 && prev < count)
                {
                    prevPixel = axis.GetScaledValue(prev, scalerParams) + offset;
                }
                else
                {
                    prevPixel = double.NaN;
                }

                // A radial series is closed. Past the last item, the next neighbour wraps to item
                // 0.
                if (next > count - 1 && target.IsRadial) next = 0;
                if (next >= 0 && next < count)
                {
                    nextPixel = axis.GetScaledValue(next, scalerParams) + offset;
                }
                else
                {
                    nextPixel = double.NaN;
                }

                if (double.IsNaN(prevPixel) && !double.IsNaN(nextPixel))
                {
                    prevPixel = nextPixel;
                }

                if (double.IsNaN(nextPixel) && !double.IsNaN(prevPixel))
                {
                    nextPixel = prevPixel;
                }

                if (index >= 0 && index < count)
                {
                    mainPixel = axis.GetScaledValue(index, scalerParams) + offset;
                }
            }

            double interpolatedPixel = prevPixel + percentage * (nextPixel - prevPixel);
            double dist = System.Math.Abs(mainPixel - interpolatedPixel);
            return dist;
        }

        /// <summary>
        /// Blends two column values linearly, where p is the fraction of the way from the previous
        /// item to the next. Example: p 0.25 with values 10 and 30 gives 15. prevItem/nextItem
        /// index the column directly. unsortedPrevItem/unsortedNextItem are the positions before
        /// any sorted mapping and are used only for the edge rules. Out-of-range items read as NaN,
        /// and NaN then spreads through the final blend unless an edge rule returns first.
        /// </summary>
        public double GetInterpolatedSeriesValue(Series target, double p, IList<double> column, int prevItem, int nextItem,
                                                 int unsortedPrevItem, int unsortedNextItem, double offset, bool isSorting)
        {
            double prevValue = double.NaN;
            if (prevItem >= 0 && prevItem < column.Count)
            {
                prevValue = column[prevItem];
            }

            double nextValue = double.NaN;
            if (nextItem >= 0 && nextItem < column.Count)
            {
                nextValue = column[nextItem];
            }

            // A next position of 0 means the fractional index rounded up to the first item, or a
            // radial series wrapped past its end. The next value is returned as it is, without
            // blending.
            if (unsortedNextItem == 0)
            {
                return nextValue;
            }
            if (unsortedPrevItem == column.Count - 1)
            {
                return prevValue;
            }

            // With a nonzero pixel offset and a non-sorting axis, a missing neighbour does not
            // force NaN. When p lies in the half nearer the existing neighbour, that neighbour's
            // value is used.
            if (double.IsNaN(nextValue) && offset != 0 && p <= .5 && !isSorting)
            {
                return prevValue;
            }
            if (double.IsNaN(prevValue) && offset != 0 && p >= .5 && !isSorting)
            {
                return nextValue;
            }

            return prevValue * (1.0 - p) + nextValue * p;
        }

        /// <summary>
        /// Returns the bucket before and the bucket after the pointer as a two-element array, or
        /// null without a category axis. Sorting axes binary-search bucket element 0 against the
        /// plot X. Other axes derive bucket numbers from item indices. Example: bucketSize 4,
        /// firstBucket 1, previous index 9 and next index 10 both give bucket 2-1=1, so next moves
        /// to 2. It is then clamped to the last bucket.
        /// </summary>
        public double[][] GetMatchingBuckets(Series target, CategoryAxisBase categoryAxis, List<double[]> buckets,
                                             int bucketSize, int firstBucket, Point world, bool skipUnknowns)
        {
            if (categoryAxis == null)
            {
                return null;
            }
            int prevBucket = -1;
            int nextBucket = -1;
            if (categoryAxis.IsSorting)
            {
                Point plotPosition = target.FromWorldPosition(world);

                int bucket = -1;

                bool isInverted = categoryAxis.IsInverted;
                // Twice the viewport's right edge is large enough that subtracting both positions
                // from it reverses their order for an inverted axis.
                double maxPosition = target.View.Viewport.Right * 2;

                bucket = BucketBinarySearch(buckets, plotPosition, isInverted, maxPosition);

                // A negative search result is the bitwise complement of the insertion point.
                // Decrementing it selects the bucket just before the pointer. Example: ~3 becomes
                // 3, then 2.
                if (bucket < 0)
                {
                    bucket = ~bucket;
                    bucket--;
                }

                if (bucket < 0)
                {
                    bucket = 0;
                }
                if (bucket > buckets.Count - 1)
                {
                    bucket = buckets.Count - 1;
                }

                int bucket0 = bucket;
                int bucket1 = bucket + 1;
                // At the last bucket, both entries of the pair are the same bucket.
                if (bucket1 > buckets.Count - 1)
                {
                    bucket1 = buckets.Count - 1;
                }
                prevBucket = bucket0;
                nextBucket = bucket1;
            }
            else
            {
                int prev = target.GetPreviousOrExactIndex(world, skipUnknowns);
                int next = target.GetNextOrExactIndex(world, skipUnknowns);
                int b1 = (int)System.Math.Floor(prev / (double)bucketSize);
                int b2 = (int)System.Math.Floor(next / (double)bucketSize);
                prevBucket = (b1 - firstBucket);
                nextBucket = (b2 - firstBucket);
                // Both indices fell in one bucket, so the pair is widened to the following bucket.
                // The clamps below pull it back if none exists.
                if (nextBucket == prevBucket)
                {
                    nextBucket++;
                }
            }
            if (prevBucket < 0)
            {
                prevBucket = 0;
            }
            if (prevBucket > buckets.Count - 1)
            {
                prevBucket = buckets.Count - 1;
            }
            if (nextBucket < 0)
            {
                nextBucket = 0;
            }
            if (nextBucket > buckets.Count - 1)
            {
                nextBucket = buckets.Count - 1;
            }
            // This only happens with an empty bucket list. Count-1 is then -1, and the upper
            // clamps drive both indices to -1.
            if (prevBucket < 0 || nextBucket < 0)
            {
                return null;
            }
            var prevBucketValue = buckets[prevBucket];
            var nextBucketValue = buckets[nextBucket];
            return new[] { prevBucketValue, nextBucketValue };
        }

        /// <summary>
        /// Binary search over element 0 of each bucket, compared with pos.X. It returns the
        /// matching index, or the bitwise complement of the insertion point when there is no exact
        /// match. With isInverted, each comparison is reversed, which fits a list whose X values
        /// decrease.
        /// </summary>
        private static int BucketBinarySearch(IList<double[]> list, Point pos, bool isInverted,
                                              double maxPosition)
        {
            int num = 0;
            int num2 = list.Count - 1;
            while (num <= num2)
            {
                // Midpoint computed as low plus half the span, so it cannot overflow the int
                // range.
                int num3 = num + ((num2 - num) >> 1);
                int num4;
                double[] item = list[num3];
                if (isInverted)
                {
                    num4 = ((maxPosition - pos.X < maxPosition - item[0])
                                ? -1
                                : ((maxPosition - pos.X > maxPosition - item[0]) ? 1 : 0));
                }
                else
                {
                    num4 = ((pos.X < item[0]) ? -1 : ((pos.X > item[0]) ? 1 : 0));
                }
                if (num4 < 0)
                {
                    num2 = num3 - 1;
                }
                else
                {
                    if (num4 <= 0)
                    {
                        return num3;
                    }
                    num = num3 + 1;
                }
            }
            return ~num;
        }

        /// <summary>
        /// Returns the item position at or before the pointer: the floor of the fractional index,
        /// or -1 when there is no axis, no index or no column, or when it is out of range. With
        /// skipUnknowns, it steps back over NaN values to the nearest known one. Example:
        /// fractional index 4.6, where value 4 is NaN and value 3 is 7, returns 3. On a sorting
        /// axis the result stays a sorted position.
        /// </summary>
        public int GetPreviousOrExactIndexHelper(Series target, Point world, bool skipUnknowns, Axis indexAxis, Func<Point, double> getExactUnsortedIndex, IList<double> valueColumn)
        {
            if (indexAxis == null)
            {
                return -1;
            }

            bool isSortingIndexAxis = indexAxis.IsSorting;
            bool presortedSort = target.UsesPresortedValueColumn;

            ISortingAxis isa = null;
            if (isSortingIndexAxis)
            {
                isa = (ISortingAxis)indexAxis;
            }

            double uulpi = -1.0;
            int prev = -1;
            if (isSortingIndexAxis)
            {
                uulpi = getExactUnsortedIndex(world);
                if (double.IsNaN(uulpi)) return -1;
                prev = (int)Math.Floor(uulpi);
            }
            else
            {
                uulpi = target.GetExactItemIndex(world);
                if (double.IsNaN(uulpi)) return -1;
                prev = (int)Math.Floor(uulpi);
            }

            if (valueColumn == null)
            {
                return -1;
            }

            if (prev < 0 || prev > valueColumn.Count - 1)
            {
                return -1;
            }


            if (!skipUnknowns)
            {
                return prev;
            }

            double prevValue = double.NaN;

            // The value column is in original item order unless the series uses a presorted
            // column. A sorted position must therefore go through SortedIndices to read its value.
            if (isSortingIndexAxis && !presortedSort)
            {
                // If the sorted mapping is out of range, prevValue stays NaN, so the loop below
                // treats the item as unknown and steps back.
                if (prev < isa.SortedIndices.Count && isa.SortedIndices[prev] < valueColumn.Count)
                {
                    prevValue = valueColumn[isa.SortedIndices[prev]];
                }
            }
            else
            {
                prevValue = valueColumn[prev];
            }
            // Stops at the first known value. Returns -1 if the walk runs off the start without
            // finding one.
            while (double.IsNaN(prevValue))
            {
                prev--;
                if (prev < 0 || prev > valueColumn.Count - 1)
                {
                    return -1;
                }

                if (isSortingIndexAxis && !presortedSort)
                {
                    prevValue = valueColumn[isa.SortedIndices[prev]];
                }
                else
                {
                    prevValue = valueColumn[prev];
                }
            }
            return prev;
        }

        /// <summary>
        /// Returns the series value under the pointer. The previous and next positions are taken
        /// and their pixel distances from the pointer measured. Sorted positions are mapped to
        /// column indices, and p is set to prevDistance / (prevDistance + nextDistance). Example:
        /// distances 10 and 30 give p 0.25, so the result is three quarters the previous value.
        /// Without interpolation, the nearer item's value is returned, with ties going to the next
        /// item.
        /// </summary>
        public double GetSeriesValueHelper(Series target, IList<double> column, Point world, Axis axis, ScalerParams pars, double offset,
                                           Func<Point, double> getExactUnsortedIndex, bool useInterpolation, bool skipUnknowns)
        {
            if (column == null)
            {   /// no data.
                return double.NaN;
            }

            bool presortedSort = target.UsesPresortedValueColumn;

            int prev = target.GetPreviousOrExactIndexHelper(world, skipUnknowns, axis, getExactUnsortedIndex, column);
            int next = target.GetNextOrExactIndexHelper(world, skipUnknowns, axis, getExactUnsortedIndex, column);

            double prevPixel = target.GetDistanceToIndex(world, prev, axis, pars, offset);
            double nextPixel = target.GetDistanceToIndex(world, next, axis, pars, offset);

            // The positions are kept before SortedIndices mapping. GetInterpolatedSeriesValue uses
            // them for its first/last-item edge rules.
            int upper = prev, lower = next;

            bool isSortingIndexAxis = axis.IsSorting;
            if (isSortingIndexAxis && !presortedSort)
            {
                ISortingAxis isa = (ISortingAxis)axis;
                if (prev >= 0 && prev < isa.SortedIndices.Count)
                {
                    prev = isa.SortedIndices[prev];
                }
                if (next >= 0 && next < isa.SortedIndices.Count)
                {
                    next = isa.SortedIndices[next];
                }
            }

            // The zero checks override the ratio. An exact hit on the previous item gives p 0, and
            // one on the next item gives p 1. If both distances are 0, the ratio would be NaN, and
            // the second check leaves p at 1.
            double p = prevPixel / (nextPixel + prevPixel);
            if (prevPixel == 0)
            {
                p = 0;
            }
            if (nextPixel == 0)
            {
                p = 1;
            }

            if (!useInterpolation)
            {
                if (nextPixel <= prevPixel)
                {
                    if (next >= 0 && next < column.Count)
                    {
                        return column[next];
                    }
                }
                else
                {
                    if (prev >= 0 && prev < column.Count)
                    {
                        return column[prev];
                    }
                }

                return double.NaN;
            }

            return target.GetInterpolatedSeriesValue(p, column, prev, next, upper, lower, offset, isSortingIndexAxis);
        }

        /// <summary>
        /// Hit-tests a high/low (range) series by pairing low and high stroke segments by index. A
        /// point hits when it is near the low segment, near the high segment, near either
        /// connecting edge, or inside the quadrilateral they enclose. Near means within half the
        /// stroke thickness plus the touch or mouse allowance. A null low set never hits. A missing
        /// or malformed high segment leaves only the low test for that index.
        /// </summary>
        public bool TestHighLowStrokeOver(Series target, Point position, bool isFinger)
        {
            var strokeSegments0 = target.GetLowStrokeSegments(position);
            var strokeSegments1 = target.GetHighStrokeSegments(position);

            if (strokeSegments0 == null)
            {
                return false;
            }

            for (int i = 0; i < strokeSegments0.Length; i++)
            {
                var seg0 = strokeSegments0[i];

                if (seg0 == null || seg0.Length != 2)
                {
                    continue;
                }

                if (GeometryUtil.IsPointNearLineSegment(position, seg0[0], seg0[1],
                                                        target.ActualThickness / 2 + target.GetHitTestAllowance(isFinger)))
                {
                    return true;
                }

                if (strokeSegments1 == null || i >= strokeSegments1.Length)
                {
                    continue;
                }
                var seg1 = strokeSegments1[i];
                if (seg1 == null || seg1.Length != 2)
                {
                    continue;
                }

                if (GeometryUtil.IsPointNearLineSegment(position, seg1[0], seg1[1],
                                                        target.ActualThickness / 2 + target.GetHitTestAllowance(isFinger)))
                {
                    return true;
                }

                if (GeometryUtil.IsPointNearLineSegment(position, seg0[0], seg1[0], target.ActualThickness / 2 + target.GetHitTestAllowance(isFinger)))
                {
                    return true;
                }

                if (GeometryUtil.IsPointNearLineSegment(position, seg0[1], seg1[1], target.ActualThickness / 2 + target.GetHitTestAllowance(isFinger)))
                {
                    return true;
                }

                // The first high point is repeated at the end to close the ring of high-right,
                // low-right, low-left points.
                Point[] shape = { seg1[0], seg1[1], seg0[1], seg0[0], seg1[0], };
                if (PolygonUtil.PolygonContainsPoint(shape, position))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Hit-tests the stroke using only the hit-test allowance, without adding stroke thickness.
        /// Every segment must be a PolyLineSegment. Each is tested as a polyline starting at its
        /// figure's StartPoint.
        /// </summary>
        public bool TestNearStroke(Series target, Point position, bool isFinger, PathGeometry pathData1)
        {
            if (pathData1 == null)
                return false;

            for (int i = 0; i < pathData1.Figures.Count; i++)
            {
                PathFigure figure = pathData1.Figures[i];

                for (int j = 0; j < figure.Segments.Count; j++)
                {
                    PolyLineSegment segment = (PolyLineSegment)figure.Segments[j];

                    if (GeometryUtil.IsPointNearPolyline(position, figure.StartPoint, segment.Points,
                                                         target.GetHitTestAllowance(isFinger)))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Treats only the first segment of the first figure as the filled polygon. Any further
        /// figures or segments do not affect the result.
        /// </summary>
        public bool TestOverPoly(Series series, Point position, PathGeometry pathData1)
        {
            if (pathData1 == null)
                return false;

            if (pathData1.Figures.Count > 0)
            {
                PathFigure figure = pathData1.Figures[0];

                if (figure.Segments.Count > 0)
                {
                    if (PolygonUtil.PolygonContainsPoint(((PolyLineSegment)figure.Segments[0]).Points, position))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Mirror of GetPreviousOrExactIndexHelper. It takes the ceiling of the fractional index
        /// and, with skipUnknowns, steps forward past NaN values, returning -1 on running off the
        /// end. For a radial series, a position beyond the last item returns 0 before the
        /// unknown-skipping runs, so the wrapped item is returned even if its value is NaN.
        /// </summary>
        public int GetNextOrExactIndexHelper(Series target, Point world, bool skipUnknowns, Axis indexAxis, Func<Point, double> getExactUnsortedIndex, IList<double> valueColumn)
        {
            bool presortedSort = target.UsesPresortedValueColumn;
            bool isSortingIndexAxis = indexAxis.IsSorting;

            ISortingAxis isa = null;
            if (isSortingIndexAxis)
            {
                isa = (ISortingAxis)indexAxis;
            }

            double uulpi = -1.0;
            int next = -1;
            if (isSortingIndexAxis)
            {
                uulpi = getExactUnsortedIndex(world);
                if (double.IsNaN(uulpi)) return -1;
                next = (int)Math.Ceiling(uulpi);
            }
            else
            {
                uulpi = target.GetExactItemIndex(world);
                if (double.IsNaN(uulpi)) return -1;
                next = (int)Math.Ceiling(uulpi);
            }

            if (valueColumn == null)
            {
                return -1;
            }

            if (next < 0 || next > valueColumn.Count - 1)
            {
                if (target.IsRadial && next > valueColumn.Count - 1)
                {
                    return 0;
                }

                return -1;
            }

            if (!skipUnknowns)
            {
                return next;
            }

            double nextValue = double.NaN;

            if (isSortingIndexAxis && !presortedSort)
            {
                if (next < isa.SortedIndices.Count && isa.SortedIndices[next] < valueColumn.Count)
                {
                    nextValue = valueColumn[isa.SortedIndices[next]];
                }
            }
            else
            {
                nextValue = valueColumn[next];
            }

            // Stops at the first known value after the starting position.
            while (double.IsNaN(nextValue))
            {
                next++;
                if (next < 0 || next > valueColumn.Count - 1)
                {
                    return -1;
                }

                if (isSortingIndexAxis && !presortedSort)
                {
                    nextValue = valueColumn[isa.SortedIndices[next]];
                }
                else
                {
                    nextValue = valueColumn[next];
                }
            }

            return next;
        }

        /// <summary>
        /// Converts the pointer to an unscaled axis value and asks the sorting axis for the
        /// fractional unsorted item index closest to it. It returns -1 for an empty window or
        /// viewport, a null axis, or a series without a viewer. A vertical axis interpolates
        /// between the unscaled values at the plot's top and bottom by the pointer's relative Y in
        /// the window. Example: top 100, bottom 0, pointer a quarter down gives 75. Category
        /// date-time axes do the same horizontally, and other axes read the plot X directly.
        /// </summary>
        public double GetExactUnsortedItemIndexHelper(Series target, Point world, Axis axis)
        {
            var winRect = target.View.WindowRect;
            var viewport = target.View.Viewport;

            if (winRect.IsEmpty || viewport.IsEmpty || axis == null)
            {
                return -1.0;
            }

            Rect drawingViewport = target.GetEffectiveViewport(target.View);

            ISortingAxis isa = null;
            if (axis.IsSorting)
            {
                isa = (ISortingAxis)axis;
            }

            ScalerParams pars = new ScalerParams(winRect, viewport, axis.IsInverted, drawingViewport);

            if (target.SeriesViewer == null)
            {
                return -1.0;
            }

            pars.EffectiveViewportRect = target.GetEffectiveViewport(target.View);
            Rect plotArea = target.GetContentViewport(target.View);

            double unscaledValue = 0.0;

            if (axis.IsVertical)
            {
                double valueAtTop = axis.GetUnscaledValue(plotArea.Top, pars);
                double valueAtBottom = axis.GetUnscaledValue(plotArea.Bottom, pars);
                double f = (world.Y - winRect.Top) / winRect.Height;
                unscaledValue = valueAtTop + (valueAtBottom - valueAtTop) * f;
            }
            else if (axis.IsCategoryDateTime)
            {
                double valueAtLeft = axis.GetUnscaledValue(plotArea.Left, pars);
                double valueAtRight = axis.GetUnscaledValue(plotArea.Right, pars);
                double f = (world.X - winRect.Left) / winRect.Width;
                unscaledValue = valueAtLeft + (valueAtRight - valueAtLeft) * f;
            }
            else
            {
                Point plotPosition = target.FromWorldPosition(world);

                unscaledValue = axis.GetUnscaledValue(plotPosition.X, pars);
            }

            double exactIndex = isa.GetExactUnsortedIndexClosestToUnscaledValue(unscaledValue);

            return exactIndex;
        }

        /// <summary>
        /// The pointer hits when it lies inside the value bounding box at that pixel, grown on
        /// every side by the hit-test allowance. An empty box never hits.
        /// </summary>
        public bool TestShapesOver(Series target, Point position, bool isFinger)
        {
            var bb = target.GetSeriesValueBoundingBoxFromSeriesPixel(position);

            if (bb.IsEmpty)
            {
                return false;
            }

            return RectUtil.Inflate(bb, target.GetHitTestAllowance(isFinger)).Contains(position);
        }

        /// <summary>
        /// Returns the pixel point where the series value under the pointer is drawn, or NaN
        /// coordinates when axes, view or rects are missing. The index-axis coordinate maps the
        /// pointer from the window fraction into the plot viewport. Without interpolation, it snaps
        /// to the nearer item; for some category modes, it shifts by half a category. The value
        /// coordinate is the series value scaled on the value axis. Optional delegates replace the
        /// series' own value and index lookups. The coordinates are swapped when the index axis is
        /// vertical.
        /// </summary>
        public Point GetSeriesValuePositionHelper(Series target, Point world, bool useInterpolation, bool skipUnknowns, double offset,
                                                 Axis valueAxis, Axis indexAxis, Func<Point, bool, bool, double> getSeriesValue,
                                                 Func<Point, bool, int> getPrevious, Func<Point, bool, int> getNext)
        {
            if (valueAxis == null || indexAxis == null || target.View == null ||
                 target.View.WindowRect.IsEmpty || target.View.Viewport.IsEmpty)
            {
                return new Point(double.NaN, double.NaN);
            }

            Rect drawingViewport = target.GetEffectiveViewport(target.View);
            ScalerParams pars = new ScalerParams(target.View.WindowRect, target.View.Viewport, valueAxis.IsInverted, drawingViewport);

            if (valueAxis.IsVertical)
            {
                // Only a vertical value axis receives the series reference value in its scaler
                // parameters.
                pars.ReferenceValue = target.GetReferenceValue();
            }
            pars.EffectiveViewportRect = target.GetEffectiveViewport(target.View);

            SeriesView view = target.View;

            Rect plotViewport = target.GetContentViewport(view);

            double dist;
            if (indexAxis.IsVertical)
            {
                dist = world.Y;
                // Example: window top 0.2 and height 0.5 with pointer Y 0.45 is halfway, so the
                // result is plot top plus half the plot height.
                dist = plotViewport.Top + plotViewport.Height * (dist - view.WindowRect.Top) / view.WindowRect.Height;
            }
            else
            {
                dist = world.X;
                dist = plotViewport.Left + plotViewport.Width * (dist - view.WindowRect.Left) / view.WindowRect.Width;
            }

            double value, scaledValue;

            if (!useInterpolation && indexAxis != null)
            {
                int prev;
                if (getPrevious != null)
                {
                    prev = getPrevious(world, skipUnknowns);
                }
                else
                {
                    prev = target.GetPreviousOrExactIndex(world, skipUnknowns);
                }

                int next;
                if (getNext != null)
                {
                    next = getNext(world, skipUnknowns);
                }
                else
                {
                    next = target.GetNextOrExactIndex(world, skipUnknowns);
                }

                // Both neighbours unknown means there is no item to snap to, so no position
                // exists.
                if (prev == -1 && next == -1)
                {
                    return new Point(double.NaN, double.NaN);
                }

                ScalerParams parsIndex = new ScalerParams(view.WindowRect, view.Viewport, indexAxis.IsInverted, drawingViewport);
                parsIndex.EffectiveViewportRect = target.SeriesViewer.EffectiveViewport;

                double prevPixel = target.GetDistanceToIndex(world, prev, indexAxis, parsIndex, offset);
                double nextPixel = target.GetDistanceToIndex(world, next, indexAxis, parsIndex, offset);

                // The upper end is the next item and the lower end the previous one. A sorting
                // axis scales unscaled values rather than positions, so in-range positions are
                // turned into the values of their sorted items first.
                double upper = next, lower = prev;
                if (indexAxis.IsSorting)
                {
                    ISortingAxis isa = (ISortingAxis)indexAxis;
                    if (upper >= 0 && upper < isa.SortedIndices.Count)
                    {
                        upper = isa.GetUnscaledValueAt(isa.SortedIndices[(int)upper]);
                    }
                    if (lower >= 0 && lower < isa.SortedIndices.Count)
                    {
                        lower = isa.GetUnscaledValueAt(isa.SortedIndices[(int)lower]);
                    }
                }

                // The zero-sum guard avoids dividing 0 by 0. A near-exact midpoint is then forced
                // to a tie, which the comparison below resolves toward the next item.
                if (nextPixel + prevPixel != 0)
                {
                    if (System.Math.Abs(nextPixel / (nextPixel + prevPixel) - .5) < CLOSENESS_FACTOR)
                    {
                        nextPixel = prevPixel;
                    }
                }

                // The nearer neighbour wins. Equal distances choose the next item's pixel.
                if (nextPixel <= prevPixel)
                {
                    dist = indexAxis.GetScaledValue(upper, parsIndex) + offset;
                }
                else
                {
                    dist = indexAxis.GetScaledValue(lower, parsIndex) + offset;
                }
            }
            else if (indexAxis.IsCategory && !indexAxis.IsDateTime && ((CategoryAxisBase)indexAxis).CategoryMode != CategoryMode.Mode0)
            {
                var categorySize = 0.5 * ((CategoryAxisBase)indexAxis).GetCategorySize(view.WindowRect, view.Viewport, target.GetEffectiveViewport(view));
                if (target.IsVertical)
                {
                    categorySize *= -1;
                }
                if (indexAxis.IsInverted)
                {
                    categorySize *= -1;
                }
                dist -= categorySize;
                dist += offset;
            }

            if (getSeriesValue != null)
            {
                value = getSeriesValue(world, useInterpolation, skipUnknowns);
            }
            else
            {
                value = target.GetSeriesValue(world, useInterpolation, skipUnknowns);
            }

            scaledValue = valueAxis.GetScaledValue(value, pars);

            if (indexAxis.IsVertical)
            {
                return new Point(scaledValue, dist);
            }
            else
            {
                return new Point(dist, scaledValue);
            }
        }
        #endregion Helpers

        #region Event Handling
        private bool _tooltipDisconnected = true;

        /// <summary>
        /// The last infos passed to the highlighting manager. A different new info ends the old
        /// highlight first, and a clear ends the same info that was started.
        /// </summary>
        private HighlightingInfo LastHighlightingInfo { get; set; }
        private HighlightingInfo LastMarkerHighlightingInfo { get; set; }

        public void ClearHighlights()
        {
            LastHighlightingInfo = null;
            LastMarkerHighlightingInfo = null;
        }

        /// <summary>
        /// Decides whether this series' main highlight and marker highlight should start or end for
        /// the current pointer state, then makes sure the highlight animation runs. Finger input,
        /// the move right after a zoom (unless leaving) and highlighting mode None change nothing.
        /// directlyOver and isClosest are reassigned locally from the viewer's highlighting
        /// behavior before the four decision flags are computed.
        /// </summary>
        public void ModifyHighlights(Series target, object item, Point world, bool fromFinger, [SwiftMutableParameter] bool directlyOver, bool leaving, bool forceFullRange, [SwiftMutableParameter] bool isClosest, bool isLeavingPlot)
        {
            if (fromFinger)
            {
                return;
            }

            if (target.SeriesViewer.JustZoomed() && !leaving)
            {
                return;
            }

            if (target.ActualHighlightingMode == SeriesHighlightingMode.None)
            {
                return;
            }

            if (target.SeriesViewer == null)
            {
                return;
            }

            SeriesHighlightingBehavior behavior = target.SeriesViewer.ActualHighlightingBehavior;

            // The three nearest-item behaviors highlight items within a series. Only NearestItems
            // and NearestItemsAndSeries also compare across series.
            bool isIntraseriesBehavior =
                behavior == SeriesHighlightingBehavior.NearestItems ||
                behavior == SeriesHighlightingBehavior.NearestItemsRetainMainShapes ||
                behavior == SeriesHighlightingBehavior.NearestItemsAndSeries;

            bool isInterseriesBehavior =
                behavior == SeriesHighlightingBehavior.NearestItems ||
                behavior == SeriesHighlightingBehavior.NearestItemsAndSeries;

            // Under nearest-item behaviors, merely being over the series does not count as
            // directly over, unless a full-range highlight is forced.
            if (!forceFullRange)
            {
                if (isIntraseriesBehavior)
                {
                    directlyOver = false;
                }
            }

            // Operator precedence makes this (individual elements and a specific mode) or forced
            // full range. Either case disables the cross-series comparison for this call.
            if (target.HasIndividualElements && target.HasSpecificHighlightingMode || forceFullRange)
            {
                isInterseriesBehavior = false;
            }

            // These two behaviors always treat this series as the closest. Only other behaviors
            // depend on the isClosest value the caller passed.
            if (behavior == SeriesHighlightingBehavior.NearestItems)
            {
                isClosest = true;
            }

            if (behavior == SeriesHighlightingBehavior.NearestItemsRetainMainShapes)
            {
                isClosest = true;
            }

            HighlightingInfo info = null;
            HighlightingInfo markerInfo = null;

            IHighlightingManager highlightingManager = target.SeriesViewer.HighlightingManager;

            // Example clears: a leave under a behavior without item tracking, leaving the plot, or
            // a series that is not closest under a cross-series behavior.
            bool highlightClear = (leaving && forceFullRange) ||
                                  (leaving && !isIntraseriesBehavior) ||
                                  isLeavingPlot ||
                                  (isInterseriesBehavior && !isClosest);
            // A highlight starts on forced full range, on direct hover, under item-only behavior,
            // or under cross-series behavior when this series is the closest.
            bool highlightRoot = !highlightClear &&
                                 (
                                     forceFullRange ||
                                     directlyOver ||
                                     (
                                         isIntraseriesBehavior &&
                                         !isInterseriesBehavior
                                     ) ||
                                     (
                                         isIntraseriesBehavior &&
                                         isInterseriesBehavior &&
                                         isClosest
                                     )
                                 );

            // The marker rules differ from the main ones. Not being closest clears markers only
            // for series without a specific highlighting mode and only under the cross-series
            // behaviors.
            bool markerHighlightClear = (leaving && forceFullRange) ||
                                        (leaving && !isIntraseriesBehavior) ||
                                        isLeavingPlot ||
                                        (!target.HasSpecificHighlightingMode && isIntraseriesBehavior && isInterseriesBehavior && !isClosest);
            bool markerHighlightMainShape = !markerHighlightClear &&
                                            (
                                                directlyOver ||
                                                (
                                                    isIntraseriesBehavior &&
                                                    target.HasSpecificHighlightingMode
                                                ) ||
                                                (
                                                    !target.HasSpecificHighlightingMode &&
                                                    isIntraseriesBehavior &&
                                                    !isInterseriesBehavior
                                                ) ||
                                                (
                                                    !target.HasSpecificHighlightingMode &&
                                                    isIntraseriesBehavior &&
                                                    isInterseriesBehavior &&
                                                    isClosest
                                                )
                                            );

            // When clearing, the stored info is reused so EndHighlight targets the highlight that
            // was started. Otherwise a fresh info is fetched, and a different previous one is
            // ended before being replaced.
            if (highlightClear && LastHighlightingInfo != null)
            {
                info = LastHighlightingInfo;
            }
            else
            {
                info = target.GetHighlightingInfo(item, world, forceFullRange);
                if (LastHighlightingInfo != null && LastHighlightingInfo != info && target.SeriesViewer != null)
                {
                    highlightingManager.EndHighlight(LastHighlightingInfo);
                }
                LastHighlightingInfo = info;
            }

            // Marker infos are tracked only when the series has markers. Otherwise markerInfo
            // stays null and the marker start/end below are skipped.
            if (target.HasMarkers)
            {
                if (markerHighlightClear && LastMarkerHighlightingInfo != null)
                {
                    markerInfo = LastMarkerHighlightingInfo;
                }
                else
                {
                    markerInfo = target.GetMarkerHighlightingInfo(item, world, forceFullRange);
                    if (LastMarkerHighlightingInfo != null && LastMarkerHighlightingInfo != markerInfo)
                    {
                        highlightingManager.EndHighlight(LastMarkerHighlightingInfo);
                    }
                    LastMarkerHighlightingInfo = markerInfo;
                }
            }

            if (highlightClear)
            {
                highlightingManager.EndHighlight(info);
            }
            else if (highlightRoot)
            {
                // A full-range highlight is exclusive when it was forced or the behavior does not
                // track items.
                if (info != null && info.IsFullRange)
                {
                    info.IsExclusive = forceFullRange || !isIntraseriesBehavior;
                }
                highlightingManager.StartHighlight(info);
            }

            if (markerHighlightClear)
            {
                if (markerInfo != null)
                {
                    highlightingManager.EndHighlight(markerInfo);
                }
            }
            else if (markerHighlightMainShape && markerInfo != null)
            {
                highlightingManager.StartHighlight(markerInfo);
            }

            // The animator is started even when nothing changed, because it runs the transition of
            // whatever start or end was just issued.
            EnsureAnimator(target);
        }

        /// <summary>
        /// Starts the viewer's highlight animator and invalidates the container when the animator
        /// is idle and has a positive interval. A zero interval instead applies highlights at once
        /// at progress 1.0.
        /// </summary>
        private void EnsureAnimator(Series target)
        {
            if (target.SeriesViewer != null)
            {
                var anim = target.SeriesViewer.HighlightingAnimator;
                if (!anim.AnimationActive() && anim.IntervalMilliseconds > 0)
                {
                    anim.Start();
                    target.SeriesViewer.View.ViewManager.Container.Invalidate();
                }
                if (anim.IntervalMilliseconds == 0)
                {
                    target.SeriesViewer.UpdateHighlights(1.0);
                }
            }
        }

        /// <summary>
        /// Only the fade modes change opacity. This series' progress and the two others-progress
        /// values are each capped at 1. The result is fade + (1 + progress - max(others)) * (1 -
        /// fade). Example: fade 0.3, own progress 0, others 1 gives 0.3 (faded). Own progress 1
        /// with others 1 gives 1.0, and no highlights at all also gives 1.0. The brighten modes and
        /// all other modes return the input opacity.
        /// </summary>
        public double ApplyHighlightingOpacity(Series target, HighlightingInfo info, [SwiftMutableParameter] double opacity, [SwiftMutableParameter] double othersProgress,
                                               [SwiftMutableParameter] double secondaryOthersProgress, double fadeOpacity, bool isMainShape)
        {
            if (target.ActualHighlightingMode == SeriesHighlightingMode.Brighten ||
                 target.ActualHighlightingMode == SeriesHighlightingMode.BrightenSpecific)
            {
                return opacity;
            }

            if (target.ActualHighlightingMode == SeriesHighlightingMode.FadeOthers ||
                 target.ActualHighlightingMode == SeriesHighlightingMode.FadeOthersSpecific)
            {
                double prog = 0.0;
                if (info != null)
                {
                    prog = info.Progress;
                }

                if (prog > 1.0)
                {
                    prog = 1.0;
                }

                if (othersProgress > 1.0)
                {
                    othersProgress = 1.0;
                }

                if (secondaryOthersProgress > 1.0)
                {
                    secondaryOthersProgress = 1.0;
                }

                prog = prog - System.Math.Max(othersProgress, secondaryOthersProgress);
                opacity = fadeOpacity + (1.0 + prog) * (1.0 - fadeOpacity);
                return opacity;
            }
            else
            {
                return opacity;
            }
        }

        /// <summary>
        /// Brighten modes lighten the brush by half the highlight progress, so full progress 1
        /// lightens by 0.5 and progress 0 leaves the brush as it is. All other modes return the
        /// brush unchanged.
        /// </summary>
        public Brush ApplyHighlightingColor(Series target, HighlightingInfo info, Brush brush)
        {
            if (target.ActualHighlightingMode == SeriesHighlightingMode.Brighten ||
                 target.ActualHighlightingMode == SeriesHighlightingMode.BrightenSpecific)
            {
                double prog = 0.0;
                if (info != null)
                {
                    prog = info.Progress;
                }

                double gt = prog;
                gt *= 0.5;

                return GetBrightenedBrush(brush, gt);
            }

            if (target.ActualHighlightingMode == SeriesHighlightingMode.FadeOthers ||
                target.ActualHighlightingMode == SeriesHighlightingMode.FadeOthersSpecific)
            {
                return brush;
            }
            else
            {
                return brush;
            }
        }

        /// <summary>
        /// A null brush or zero extra brightness returns the input itself, without asking BrushUtil
        /// for a lightened copy.
        /// </summary>
        protected Brush GetBrightenedBrush(Brush brush, double additionalBrightness)
        {
            if (brush == null)
            {
                return brush;
            }

            if (additionalBrightness == 0.0)
            {
                return brush;
            }

            return BrushUtil.GetLightened(brush, additionalBrightness);
        }

        /// <summary>
        /// The item from the last enter, or from the last move that found an item. Leave
        /// notifications report this cached item, because the pointer is no longer over it.
        /// </summary>
        public object LastHoverItem { get; set; }

        public bool MouseIsOver { get; set; }

        /// <summary>
        /// Records an unreleased left press so that losing mouse capture can raise the matching
        /// button-up.
        /// </summary>
        private bool Pressed { get; set; }

        /// <summary>
        /// Switches the view to its mouse-over state, records the hovered item and updates the
        /// tooltip. It then raises enter with a direct-over highlight, unless deferral is on and no
        /// item is under the pointer.
        /// </summary>
        public void OnMouseEnter(Series target, Point pt, object source, object data, bool isFinger)
        {
            target.View.GoToMouseOverState();
            this.MouseIsOver = true;

            object item = target.Item(source, pt);

            LastHoverItem = item;

            // The tooltip is skipped for finger input, for a series without a viewer, and while
            // the series content is marked dirty.
            if (!isFinger && target.SeriesViewer != null && !target.ContentInfo.IsDirty)
                UpdateToolTip(target, pt, item, data);

            _isMouseEnterDeferred = false;
            if (target.ShouldDeferEnterAndLeave && item == null)
            {
                _isMouseEnterDeferred = true;
            }

            if (target.SeriesViewer != null && !_isMouseEnterDeferred)
            {
                // An enter raised under deferral marks a leave as pending, so OnMouseLeave knows
                // it must report one.
                if (target.ShouldDeferEnterAndLeave)
                {
                    _isMouseLeaveDeferred = true;
                }
                ModifyHighlights(target, item, target.ToWorldPosition(pt), isFinger, true, false, false, target == target.SeriesViewer.ClosestSeries, false);
                target.SeriesViewer.OnSeriesMouseEnter(target, item, data);
            }
        }

        /// <summary>
        /// Replays a hover at a point without real input. The viewer is hit-tested first. If
        /// another series or none is hit, this series is left (when it thinks the mouse is over)
        /// and the plot hover is forwarded. Otherwise the plot hover is forwarded, enter runs if
        /// needed, and a move follows, with the hit data context as the source.
        /// </summary>
        public void SimulateHover(Series target, Point point)
        {
            object source = null;
            object data = null;


            DataContext dataContext;
            Series overseries = target.SeriesViewer.View.GetHitSeries(point, false, out dataContext, false);
            if (overseries != target)
            {
                if (this.MouseIsOver)
                    OnMouseLeave(target, point, null, null, false);

                if (target.SeriesViewer != null)
                    target.SeriesViewer.SimulatePlotHover(point);

                return;
            }
            source = dataContext;

            if (target.SeriesViewer != null)
                target.SeriesViewer.SimulatePlotHover(point);
            if (!this.MouseIsOver)
                OnMouseEnter(target, point, source, data, false);
            OnMouseMove(target, point, source, data, false);
        }

        /// <summary>
        /// Updates the tooltip and the last hovered item, then raises highlight changes and viewer
        /// events according to the deferral state. When deferral is on and no item is found, a
        /// leave is raised and the enter is re-armed.
        /// </summary>
        public void OnMouseMove(Series target, Point point, object source, object data, bool isFinger)
        {
            this.MouseIsOver = true;

            object item = target.Item(source, point);

            if (!isFinger)
                UpdateToolTip(target, point, item, data);

            if (item != null)
            {
                LastHoverItem = item;
            }

            if (target.SeriesViewer != null)
            {
                // A deferred enter completes on the first move that finds an item, and the leave
                // becomes pending.
                if (item != null && _isMouseEnterDeferred)
                {
                    _isMouseEnterDeferred = false;
                    _isMouseLeaveDeferred = true;
                    ModifyHighlights(target, item, target.ToWorldPosition(point), isFinger, true, false, false, target == target.SeriesViewer.ClosestSeries, false);
                    target.SeriesViewer.OnSeriesMouseEnter(target, item, data);
                }

                // The enter flag was just cleared, so the same call also highlights and raises a
                // move. A completed deferred enter is therefore always followed by one move
                // notification.
                if (!target.ShouldDeferEnterAndLeave || item != null)
                {
                    if (!_isMouseEnterDeferred)
                    {
                        ModifyHighlights(target, item, target.ToWorldPosition(point), isFinger, true, false, false, target == target.SeriesViewer.ClosestSeries, false);
                        target.SeriesViewer.OnSeriesMouseMove(target, item, data);
                    }
                }
            }

            // Moving off every item while still over the series counts as a leave under deferral.
            // It reports LastHoverItem and arms a fresh deferred enter for the next item.
            if (item == null && !_isMouseEnterDeferred && target.ShouldDeferEnterAndLeave)
            {
                ModifyHighlights(target, item, target.ToWorldPosition(point), isFinger, false, true, false, target == target.SeriesViewer.ClosestSeries, false);
                target.SeriesViewer.OnSeriesMouseLeave(target, LastHoverItem, data);
                _isMouseLeaveDeferred = false;
                _isMouseEnterDeferred = true;
            }
        }

        /// <summary>
        /// Always returns the view to normal state, clears MouseIsOver and hides the tooltip. The
        /// leave highlight and event fire only when deferral is off or an enter was reported, and
        /// both flags are reset then.
        /// </summary>
        public void OnMouseLeave(Series target, Point pt, object p, object data, bool isFinger)
        {
            target.View.GoToNormalState();
            this.MouseIsOver = false;

            object cachedItem = LastHoverItem;

            target.View.HideTooltip();

            if (target.SeriesViewer != null)
            {
                if (_isMouseLeaveDeferred || !target.ShouldDeferEnterAndLeave)
                {
                    _isMouseLeaveDeferred = false;
                    _isMouseEnterDeferred = false;
                    ModifyHighlights(target, cachedItem, target.ToWorldPosition(pt), isFinger, false, true, false, target == target.SeriesViewer.ClosestSeries, false);
                    target.SeriesViewer.OnSeriesMouseLeave(target, cachedItem, data);
                }
            }
        }

        /// <summary>
        /// The press is forwarded with the item under the point, found through the series' Item
        /// lookup.
        /// </summary>
        public void OnLeftButtonDown(Series target, Point pt, object source, object data)
        {
            Pressed = true;
   
            if (target.SeriesViewer != null)
            {
                target.SeriesViewer.OnSeriesMouseLeftButtonDown(target, target.Item(source, pt), data);
            }
        }

        public void OnMouseLeftButtonUp(Series target, Point pt, object source, object data)
        {
            Pressed = false;
       
            if (target.SeriesViewer != null)
            {
                target.SeriesViewer.OnSeriesMouseLeftButtonUp(target, target.Item(source, pt), data);
            }
        }

        /// <summary>
        /// When the user releases the button, capture loss is ignored. Otherwise a pending press is
        /// completed with a button-up and a hover is ended with a leave, in that order.
        /// </summary>
        public void OnLostMouseCapture(Series target, Point pt, object source, object data)
        {
            if (target.View.MouseButtonUserReleased)
                return;

            if (Pressed)
            {
                OnMouseLeftButtonUp(target, pt, source, data);
            }
            if (this.MouseIsOver)
            {
                OnMouseLeave(target, pt, source, data, false);
            }
        }

        public void OnRightButtonDown(Series target, Point pt, object source, object data)
        {
            if (target.SeriesViewer != null)
            {
                target.SeriesViewer.OnSeriesMouseRightButtonDown(target, target.Item(source, pt), data);
            }
        }

        public void OnRightButtonUp(Series target, Point pt, object source, object data)
        {
            if (target.SeriesViewer != null)
            {
                target.SeriesViewer.OnSeriesMouseRightButtonUp(target, target.Item(source, pt), data);
            }
        }
        #endregion Event Handling

        #region Tooltip handling


        /// <summary>
        /// Alternate views keyed by their identifier. Each identifier has at most one view.
        /// </summary>
        private Dictionary<string, SeriesView> _alternateViews = new Dictionary<string, SeriesView>();
        /// <summary>
        /// A single update-info object reused for every UpdateContent call.
        /// </summary>
        private CustomContentUpdateInfo _updateInfo = new CustomContentUpdateInfo();

        protected Point ToolTipPosition { get; set; }

        protected object ToolTipItem { get; set; }

        protected bool ToolTipVisible { get; set; }

        public bool IsMouseEnterDeferred
        {
            get { return _isMouseEnterDeferred; }
            set { _isMouseEnterDeferred = value; }
        }

        public bool IsMouseLeaveDeferred
        {
            get { return _isMouseLeaveDeferred; }
            set { _isMouseLeaveDeferred = value; }
        }

        /// <summary>
        /// Positions and shows the series tooltip for the item under the pointer. Nothing happens
        /// when default tooltips are disabled, no content is set, the series is stacked or an
        /// annotation layer, there is no viewer, or the drag crosshair is active. The view's
        /// tooltip context is filled from the series before content is updated. With a viewer
        /// container, the content is re-parented into it and the container is positioned. Without
        /// one, the content is positioned on its own.
        /// </summary>
        public void UpdateToolTip(Series target, Point pt, object item, object data)
        {
            bool disableToolTips = false;
            if (target.SeriesViewer != null)
            {
                disableToolTips = target.SeriesViewer.IsDefaultTooltipDisabled;
            }

            if (disableToolTips)
                return;
            if (_tooltipContent == null)
            {
                return;
            }

            if (target.IsStacked || target.IsAnnotationLayer)
            {
                return;
            }

            if (target.SeriesViewer == null || target.SeriesViewer.DragCrosshairActivated)
            {
                return;
            }

            ToolTipVisible = true;

            ToolTipPosition = pt;
            ToolTipItem = item;

            target.View.ToolTipContext.Item = item;
            target.View.ToolTipContext.ActualItemBrush = target.ActualBrush;
            target.View.ToolTipContext.ItemBrush = target.Brush;
            target.View.ToolTipContext.Outline = target.Outline;
            target.View.ToolTipContext.Thickness = target.ActualThickness;

            Point containerOffsets = target.SeriesViewer.GetContainerOffsets();
            // The tooltip sits 15 pixels right of and below the pointer, plus the container
            // offsets. Example: pointer (100, 50) with offsets (10, 0) gives (125, 65).
            Point tooltipContext = new Point(pt.X + 15 + containerOffsets.X, pt.Y + 15 + containerOffsets.Y);

            _tooltipContent.UpdateContent(target.View.ToolTipContext.ToExternalContext(), _updateInfo);

            CompositeCustomContent parent = null;
            if (target.SeriesViewer != null && target.SeriesViewer.ToolTipContainer != null)
            {
                parent = target.SeriesViewer.ToolTipContainer;
            }


            if (parent != null)
            {
                // With a container, a null item hides the container itself and skips positioning
                // entirely.
                if (item == null)
                {
                    
                    ((BaseCustomContent)parent).EnsureHidden();
                    return;
                }

                this._tooltipContainer = target.SeriesViewer.ToolTipContainer;

            }

            if (parent != null && parent != target.CurrentToolTipParent)
            {
                target.RemoveToolTipFromCurrentParent();
            }

            if (parent != null)
            {
                _tooltipContainer.OnBeforeUpdateChildContent(_tooltipContent);
                int num = _tooltipContainer.GetChildContentCount();
                // Iterating from the end means removals never shift indices still to be visited.
                // Every child other than this content is removed. This content is also removed
                // once when flagged as new native content, and the flag is cleared so the count
                // check below re-adds it.
                while (num > 0)
                {
                    num--;

                    if (_tooltipContainer.GetChildContentAtIndex(num) != this._tooltipContent || 
                        _tooltipContent.IsNewNativeContent)
                    {
                        _tooltipContainer.RemoveChildContentAtIndex(num);
                        _tooltipContent.IsNewNativeContent = false;
                    }
                }
                // The content is added only when no child remains, so it is never added twice.
                if (_tooltipContainer.GetChildContentCount() == 0)
                {
                    _tooltipContainer.AddChildContent(this._tooltipContent);
                }
                _tooltipContainer.OnAfterUpdateChildContent(_tooltipContent);

                target.CurrentToolTipParent = parent;

            }



            if (this._tooltipContainer != null)
            {
                _tooltipContainer.UpdatePosition(tooltipContext.X, tooltipContext.Y);

                _tooltipContainer.EnsureShown();
                _tooltipContent.EnsureShown();
            }
            else
            {
                _tooltipContent.UpdatePosition(tooltipContext.X, tooltipContext.Y);

                _tooltipContent.EnsureShown();
            }


        }

        /// <summary>
        /// Prepares the tooltip for an info box rather than the floating container. The point is
        /// shifted by the viewport's left and top before the item lookup. The content is
        /// re-parented to the viewer's info box when one exists and handed to the add callback.
        /// </summary>
        public void ShowToolTip(Series target, Point pt, Action<object> add)
        {
            if (_tooltipContent == null)
            {
                return;
            }

            ToolTipVisible = true;

            Point ptWorld = new Point(pt.X + target.View.Viewport.Left, pt.Y + target.View.Viewport.Top);
            object item = target.Item(null, ptWorld);

            if (target.View.ToolTipContext != null)
            {
                target.View.ToolTipContext.Series = target;
                target.View.ToolTipContext.Item = item;
            }

            _tooltipContent.UpdateContent(target.View.ToolTipContext.ToExternalContext(), _updateInfo);

            CompositeCustomContent parent = null;
            if (target.SeriesViewer != null && target.SeriesViewer.View.ViewManager.GetInfoBox() != null)
            {
                parent = target.SeriesViewer.View.ViewManager.GetInfoBox();
            }

            if (parent != null && parent != target.CurrentToolTipParent)
            {
                target.RemoveToolTipFromCurrentParent();
            }

            if (parent != null)
            {
                target.CurrentToolTipParent = parent;
            }

            add(_tooltipContent);
        }

        /// <summary>
        /// Builds the default HTML tooltip: a div holding a span with the series title. The span is
        /// coloured with the outline or brush fill when one of them is visible.
        /// </summary>
        public virtual string GetDefaultTooltipTemplate(Series target)
        {
            string res = "<div class='ui-chart-default-tooltip-content'><span";
            var color = GetDefaultTooltipTemplateLabelColorString(target);
            if (!string.IsNullOrEmpty(color))
            {
                res += " style='color:" + color + "'";
            }
            res += ">" + target.Title + "</span></div>";
            return res;
        }

        /// <summary>
        /// A brush counts as invisible when it is null, has no colour, has zero alpha, or equals
        /// the given background colour.
        /// </summary>
        private bool IsTransparent(Infragistics.Portable.Graphics.Media.Brush target, Infragistics.Portable.Graphics.Media.Color againstBackground)
        {
            return target == null || target.Color == null || target.Color.A <= 0 || target.Color == againstBackground;
        }

        /// <summary>
        /// The outline is preferred over the fill brush. Both are checked against a default Color,
        /// and null means no visible colour was found.
        /// </summary>
        public string GetDefaultTooltipTemplateLabelColorString(Series target)
        {
            var clearColor = new Infragistics.Portable.Graphics.Media.Color();
            if (!IsTransparent(target.ActualOutline, clearColor))
            {
                return target.ActualOutline.Fill;
            }
            else if (!IsTransparent(target.ActualBrush, clearColor))
            {
                return target.ActualBrush.Fill;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Only the container is hidden, and only while a tooltip was shown through it and it is
        /// open.
        /// </summary>
        public void HideTooltip(Series target)
        {
            if (ToolTipVisible && _tooltipContainer != null && _tooltipContainer.IsOpen)
            {
                _tooltipContainer.EnsureHidden();
            }
        }



        /// <summary>
        /// The previous content is hidden and destroyed before the new value is stored. Passing
        /// null turns tooltips off. A non-null value that is not CustomContent makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public void UpdateToolTipValue(Series target, object p)
        {
            if (_tooltipContent != null)
            {
                _tooltipContent.EnsureHidden();
                _tooltipContent.Destroy();
            }


            _tooltipContent = (CustomContent)p;

        }

        /// <summary>
        /// Detaches this series' content from the parent recorded on the series, if both exist.
        /// </summary>
        public void RemoveToolTipFromCurrentParent(Series target)
        {
            CompositeCustomContent parent = (CompositeCustomContent)target.CurrentToolTipParent;
            if (parent != null && _tooltipContent != null)
            {
                parent.RemoveChildContent(_tooltipContent);
            }
        }

        #endregion Tooltip Handling

        #region Alternate View Gestures

        /// <summary>
        /// Creates the view for an identifier on first use. It is requested from the series,
        /// flagged as a thumbnail alternate view, registered with the viewer's alternate scheduler
        /// and initialised. Every call, new or existing, then applies the scaling ratio, viewport
        /// and window.
        /// </summary>
        public void EnsureAlternateView(Series target, Rect viewportRect, Rect windowRect, string viewIdentifier, double effectiveScalingRatio)
        {
            SeriesView alternateView;
            if (!_alternateViews.TryGetValue(viewIdentifier, out alternateView))
            {
                alternateView = target.RequestView();
                alternateView.IsThumbnailView = true;
                alternateView.IsAlternateView = true;

                if (target.SeriesViewer != null)
                {
                    alternateView.CurrentScheduler = target.SeriesViewer.AlternateViewRenderScheduler;
                    target.SeriesViewer.AlternateViewRenderScheduler.Register(alternateView);
                }

                alternateView.OnInit();
                alternateView.AlternateViewIdentifier = viewIdentifier;
                _alternateViews[viewIdentifier] = alternateView;
            }

            alternateView.ScalingRatioOverride = effectiveScalingRatio;
            alternateView.Viewport = viewportRect;
            alternateView.AlternateWindow = windowRect;
        }

        /// <summary>
        /// oldViewer takes precedence over the series' current viewer when unregistering from the
        /// scheduler. The dictionary entry is removed even when no viewer is available.
        /// </summary>
        public void RemoveAlternateView(Series target, string viewIdentifier, SeriesViewer oldViewer)
        {
            SeriesView alternateView;

            SeriesViewer viewer = oldViewer;

            if (viewer == null)
            {
                viewer = target.SeriesViewer;
            }

            if (_alternateViews.TryGetValue(viewIdentifier, out alternateView))
            {
                if (viewer != null)
                {
                    alternateView.CurrentScheduler = null;
                    viewer.AlternateViewRenderScheduler.UnRegister(alternateView);
                }

                _alternateViews.Remove(viewIdentifier);
            }
        }

        public void RemoveAllAlternateViews(Series target, SeriesViewer oldViewer)
        {
            // The keys are copied first because RemoveAlternateView removes entries, and
            // enumerating a Dictionary while it is modified throws InvalidOperationException.
            var allViewIdentifiers = new List<string>();

            foreach (var identifier in _alternateViews.Keys)
            {
                allViewIdentifiers.Add(identifier);
            }

            for (int i = 0; i < allViewIdentifiers.Count; i++)
            {
                RemoveAlternateView(target, allViewIdentifiers[i], oldViewer);
            }
        }

        /// <summary>
        /// Exposes the live dictionary. Changes made through it affect this manager's views
        /// directly.
        /// </summary>
        public Dictionary<string, SeriesView> AlternateViews
        {
            get { return _alternateViews; }
        }

        #endregion

        #endregion

 
    }

}

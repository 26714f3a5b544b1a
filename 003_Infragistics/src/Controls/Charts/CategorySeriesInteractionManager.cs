/*
 * Maps a pointer position given in world coordinates (fractions of the window rectangle) onto
 * category series data: a fractional item index, the item under the pointer, the nearest position
 * on a sorting axis, or a range of items or a marker to highlight. Most methods first turn world.X
 * into either an axis value or a pixel position in the view's viewport, then resolve it against
 * the series' items or its rendered buckets. Each bucket is a double array whose element 0 holds
 * its pixel position along the category axis, and the bucket and marker searches compare against
 * that. The highlighting methods hand back the previous HighlightingInfo object when the computed
 * range matches it.
 */
using System.Linq;

namespace Infragistics.Controls.Charts
{
    using System;

    using System.Collections.Generic;
    using Infragistics.Portable;

    /// <summary>
    /// Provides an interface for interacting with category series - line, spline, area, step, column - etc.
    /// </summary>
    internal class CategorySeriesInteractionManager : ICategorySeriesInteractionManager
    {
        #region Methods

        /// <summary>
        /// Gains the exact item index of the item.
        /// </summary>
        /// <param name="target">The series.</param>
        /// <param name="world">The world coordinates.</param>
        /// <returns>The exact item index.</returns>
        public double GetExactItemIndex(Series target, Point world)
        {
            Rect windowRect = target.View.WindowRect;
            Rect effectiveViewport = target.View.Viewport;
            CategoryAxisBase axis = target.GetCategoryAxisIfPresent();
            Rect effectiveViewport1 = target.GetEffectiveViewport(target.View);
            Rect contentViewport = target.GetContentViewport(target.View); 

            // Stays -1 when there is no category axis or either rectangle is empty, so callers get
            // a negative index rather than an exception.
            double rendered = -1;
            if (axis != null && !windowRect.IsEmpty && !effectiveViewport.IsEmpty)
            {
                ScalerParams sParams = new ScalerParams(windowRect, effectiveViewport, axis.IsInverted, effectiveViewport1);

                // The axis values at the content viewport's two edges bound the visible
                // categories, and the pointer's fraction across the window rectangle is
                // interpolated linearly between them.
                double left = axis.GetUnscaledValue(contentViewport.Left, sParams);
                double right = axis.GetUnscaledValue(contentViewport.Right, sParams);

                // Example: the content edges unscale to 0 and 10, the window rect starts at 0 with
                // width 1, and world.X is 0.35, giving pos 0.35 and value 3.5.
                double pos = (world.X - windowRect.Left) / windowRect.Width;
                double value = left + pos * (right - left);

                // In any mode other than Mode0 each category's slot is shifted by half a unit, so
                // the half is removed to land on the item's own index; the 3.5 above becomes 3.0.
                if (axis.CategoryMode != CategoryMode.Mode0)
                {
                    value -= 0.5;
                }

                rendered = value;
            }

            return rendered;
        }

         



        /// <summary>
        /// Retrieves the item.
        /// </summary>
        /// <param name="target">The series.</param>
        /// <param name="world">The world coordinates.</param>
        /// <returns>The item.</returns>
        public object GetItem(Series target, Point world)
        {
            int itemIndex = 0;

            // Sorting axes place items by value rather than by position, so the index comes from
            // the sorted lookup, and -1 there means no item.
            if (target.IsPrimaryAxisSortingAxis)
            {
                itemIndex = target.GetItemIndexSorted(world);
                if (itemIndex == -1)
                {
                    return null;
                }
            }
            else
            {
                // A pointer at exactly the right edge of the world maps straight to the last item
                // instead of going through GetItemIndex.
                if (world.X == 1.0 && target.FastItemsSource != null)
                {
                    // Should fix problem with MI when categoryaxis range is [0, FastItemsSource.Count-1]
                    itemIndex = target.FastItemsSource.Count - 1;
                }
                else
                {
                    itemIndex = target.GetItemIndex(world);
                }
            }

            // Any negative index, or one at or past the item count, yields null rather than an
            // item.
            if (itemIndex < 0 || target.FastItemsSource == null || itemIndex >= target.FastItemsSource.Count)
            {
                return null;
            }

            return target.FastItemsSource[itemIndex];
        }

         



        /// <summary>
        /// Gets the unfiltered index of the item sorted.
        /// </summary>
        /// <param name="target">The series.</param>
        /// <param name="world">The world position.</param>
        /// <returns>The item index.</returns>
        public int GetItemIndexSorted(Series target, Point world)
        {
            Rect windowRect = target.View.WindowRect;
            Rect effectiveViewport = target.View.Viewport;
            Rect effectiveViewport1 = target.GetEffectiveViewport(target.View);

            // Empty rectangles, a NaN X or a missing category axis all return -1, which GetItem
            // treats as no item.
            if (windowRect.IsEmpty || effectiveViewport.IsEmpty)
            {
                return -1;
            }

            if (double.IsNaN(world.X))
            {
                return -1;
            }
            
            Axis categoryAxis = target.GetCategoryAxisIfPresent();

            if (categoryAxis == null)
            {
                return -1;
            }
            ISortingAxis sortingAxis = categoryAxis as ISortingAxis;
            Rect contentViewport = target.GetContentViewport(target.View);
            ScalerParams sParams = new ScalerParams(windowRect, effectiveViewport, categoryAxis.IsInverted, effectiveViewport1);
            
            double unscaledValue = 0;

            // On a piecewise axis the pointer fraction is first placed into the content viewport
            // in pixels and unscaled at that single point, since a linear blend between the edge
            // values would not follow the axis' uneven scale.
            if (categoryAxis.IsPiecewise)
            {
                double rendered = ((world.X - windowRect.Left) / windowRect.Width) * contentViewport.Width + contentViewport.Left;
                unscaledValue = categoryAxis.GetUnscaledValue(rendered, sParams);
            }
            else
            {
                // Otherwise the scale is treated as linear between the values at the content
                // viewport's edges, as in GetExactItemIndex but without the half-category shift.
                double left = categoryAxis.GetUnscaledValue(contentViewport.Left, sParams);
                double right = categoryAxis.GetUnscaledValue(contentViewport.Right, sParams);

                double pos = (world.X - windowRect.Left) / windowRect.Width;

                unscaledValue = left + (right - left) * pos;
            }

            // The sorting axis resolves the unscaled value to the index of the closest item in its
            // sorted order.
            return sortingAxis.GetIndexClosestToUnscaledValue(unscaledValue); 
        }

        /// <summary>
        /// Finds the index of the bucket whose pixel position in element 0 is nearest the pointer,
        /// scanning in the axis' drawing direction; unscaledValue holds a pixel position inside the
        /// viewport.
        /// </summary>
        public int GetSortingCategoryBucketIndex(Series target, List<double[]> buckets, Point world) 
        {
            Rect outViewport = target.View.Viewport; 
            Rect windowRect = target.View.WindowRect;
            CategoryAxisBase xaxis = target.GetCategoryAxisIfPresent(); 
            double unscaledValue = 0; 
            // A vertical category axis runs along Y, so the Y fraction of the window rectangle is
            // used, otherwise X. Example: world.X 0.25 in a window rect of left 0 and width 1,
            // with a viewport of left 0 and width 400, gives 100.
            if (xaxis.IsVertical)
                unscaledValue = ((world.Y - windowRect.Top) / windowRect.Height) * outViewport.Height + outViewport.Top;
            else
                unscaledValue = ((world.X - windowRect.Left) / windowRect.Width) * outViewport.Width + outViewport.Left;
            
            double[] o; 
            double[] n; 
            int cnt = 0; 
            // On an inverted axis bucket positions rise as the index falls, so the scan starts at
            // the last bucket and compares each with the one before it.
            if (xaxis.IsInverted)
            {
                cnt = buckets.Count;
                int j;
                for (j = cnt - 1; j >= 0; j--) 
                {
                    o = buckets[j]; 
                    n = null;
                    if (j > 0) 
                    {
                        n = buckets[j - 1]; 
                    }
                    // A bucket is chosen once its neighbour lies at or beyond the pointer, or when
                    // it is the final bucket scanned and lies at or before the pointer.
                    if ((o[0] <= unscaledValue && n == null) || (n != null && n[0] >= unscaledValue)) 
                    {
                        if (n != null) 
                        {
                            // Of the two buckets straddling the pointer the closer one wins, and
                            // an equal distance goes to the neighbour.
                            if (Math.Abs(o[0] - unscaledValue) < Math.Abs(n[0] - unscaledValue)) 
                            {
                                return j; 
                            }
                            return j - 1; 
                        }
                        return j; 
                    }
                }
                // Reached only when nothing matched, for instance with an empty list, where j ends
                // at -1.
                return j;
            }
            cnt = buckets.Count; 
            int i = 0; 
            for (i = 0; i < cnt; i++) 
            {
                double[] p = buckets[i]; 
                double[] c = null; 
                if (i < cnt - 1) 
                {
                    c = buckets[i + 1]; 
                }
                // Same bracketing test in ascending order. Example: positions 10, 20, 30 and a
                // pointer at 17; at i = 0 the next position 20 is at or past 17, the distances are
                // 7 and 3, so 1 is returned.
                if ((p[0] <= unscaledValue && c == null) || (c != null && c[0] >= unscaledValue)) 
                {
                    if (c != null) 
                    {
                        if (Math.Abs(p[0] - unscaledValue) < Math.Abs(c[0] - unscaledValue)) 
                        {
                            return i; 
                        }
                        return i + 1; 
                    }
                    return i; 
                }
            }
            // With an empty list the loop never runs and 0 is returned.
            return i; 
        }

         



         



         



         



         



         



         



        /// <summary>
        /// Gets specific highlighting info for column.
        /// </summary>
        /// <param name="target">The series.</param>
        /// <param name="buckets">The buckets.</param>
        /// <param name="firstBucket">The first bucket.</param>
        /// <param name="lastBucket">The last bucket (not used).</param>
        /// <param name="bucketSize">The bucket size.</param>
        /// <param name="item">The item.</param>
        /// <param name="world">The world.</param>
        /// <param name="prevValue">The previously returned highlighting info (to avoid infinite loop scenarios with Tooltip position changes).</param>
        /// <returns>The specific highlighting info (if any is needed).</returns>
        public HighlightingInfo GetSpecificHighlightingInfo(Series target, List<double[]> buckets, int firstBucket, int lastBucket, int bucketSize, object item, Point world, HighlightingInfo prevValue)
        {
            int fic;
            
            // Without items, or with a zero bucket size, there is nothing to highlight.
            if (target.FastItemsSource == null) return null;

            if (bucketSize == 0) return null;
            
            
            fic = target.FastItemsSource.Count;

            CategoryAxisBase xAxis = target.GetCategoryAxisIfPresent();
            int startIndex = -1;
            int endIndex = -1;
            // On a sorting axis each bucket stands for one highlighted position, so start and end
            // are the same bucket index.
            if (xAxis.IsSorting)
            {
                startIndex = endIndex = GetSortingCategoryBucketIndex(target, buckets, world); 
            } 
            else 
            { 
             // Otherwise the range covers the whole bucket holding the item under the pointer.
             // Example: item 7 with bucket size 3 gives floor(7 / 3) = 2, so start 6 and end 8.
             startIndex = (int)Math.Floor((double)(target.GetItemIndex(world) / bucketSize)) * bucketSize;
                endIndex = startIndex + (bucketSize - 1); 
            }
            // An unchanged range hands back the same prevValue object rather than a new equal one.
            if (prevValue != null && prevValue.StartIndex == startIndex && prevValue.EndIndex == endIndex)
            {
                return prevValue;
            }
                
            return new HighlightingInfo { Series = target, StartIndex = startIndex, EndIndex = endIndex };

             
        }

         



        /// <summary>
        /// Gets specific highlighting info for value markers.
        /// </summary>
        /// <param name="target">The series.</param>
        /// <param name="markers">The markers.</param>
        /// <param name="startBucket">The start bucket.</param>
        /// <param name="bucketSize">The bucket size.</param>
        /// <param name="buckets">The buckets.</param>
        /// <param name="item">The item.</param>
        /// <param name="world">The world.</param>
        /// <param name="prevValue">The previous highlighting info (prevents infinite loop scenarios with tooltip position changing).</param>
        /// <returns>The highlighting info.</returns>
        public HighlightingInfo GetSpecificMarkerHighlightingInfo(Series target, List<Marker> markers, int startBucket, int bucketSize, List<double[]> buckets, object item, Point world, HighlightingInfo prevValue)
        {
            int fic;
            
            if (target.FastItemsSource == null) return null;

            if (bucketSize == 0) return null;

            // Buckets must be present because the nearest-marker search below reads marker
            // positions from them.
            if (buckets == null || buckets.Count == 0) return null;
            
            
            fic = target.FastItemsSource.Count;

            CategoryAxisBase xAxis = target.GetCategoryAxisIfPresent();
            int startIndex = -1;
            int endIndex = -1;
            int newBucket = -1;
            // newBucket is an index into buckets, the same numbering that is compared with each
            // marker's MarkerBucket below.
            if (xAxis.IsSorting)
            {
                int idx = GetSortingCategoryBucketIndex(target, buckets, world); 
                newBucket = idx; 
                startIndex = idx; 
                endIndex = idx; 
            }
            else
            {
                // The bucket is made relative to the first bucket. Example: item 25, bucket size 5
                // and startBucket 3 give floor(25 / 5) - 3 = 2.
                newBucket = (int)Math.Floor((double)(target.GetItemIndex(world) / bucketSize)) - startBucket;
                startIndex = newBucket;
                endIndex = newBucket;
            }
            // This first check compares the pointer's own bucket with the previous result, before
            // any marker is consulted.
            if (prevValue != null && prevValue.StartIndex == startIndex && prevValue.EndIndex == endIndex)
            {
                return prevValue;
            }

            List<Marker> _markers = markers;
            int mcnt = _markers != null ? _markers.Count : 0;

            if (_markers == null)
            {
                return null;
            }

            if (mcnt == 0)
            {
                return null;
            }
            

            // A marker drawn in the pointer's own bucket is highlighted directly.
            for (int i = 0; i < mcnt; ++i)
            {
                if (_markers[i].MarkerBucket == newBucket)
                {
                    return new HighlightingInfo{Series = target, StartIndex = _markers[i].MarkerBucket, EndIndex = _markers[i].MarkerBucket, IsMarker = true};
                }
            }

            // Otherwise the marker whose bucket position lies closest to the pointer in pixels is
            // chosen, measured along Y for a vertical series and along X otherwise; squared
            // differences rank distances without square roots.
            Point position = target.FromWorldPosition(world);
            int nearest = _markers[0].MarkerBucket; // closest

            if (target.IsVertical)
            {
                double bv = buckets[_markers[0].MarkerBucket][0];
                double min = (position.Y - bv) * (position.Y - bv);
                double d;
                
                
                for (int i = 0; i < mcnt; ++i)
                {
                    bv = buckets[_markers[i].MarkerBucket][0];
                    d = (position.Y - bv) * (position.Y - bv);

                    // Using <= lets a later marker at an equal distance replace an earlier one, so
                    // ties go to the last such marker in the list.
                    if (d <= min)
                    {
                        min = d;
                        nearest = _markers[i].MarkerBucket;
                    }
                } 
            }
            else
            {
                double bv = buckets[_markers[0].MarkerBucket][0];
                double min = (position.X - bv) * (position.X - bv);
                double d;
                
                
                for (int i = 0; i < mcnt; ++i)
                {
                    bv = buckets[_markers[i].MarkerBucket][0];
                    d = (position.X - bv) * (position.X - bv);

                    if (d <= min)
                    {
                        min = d;
                        nearest = _markers[i].MarkerBucket;
                    }
                }
            }

            HighlightingInfo rv = new HighlightingInfo();

            rv.Series = target;
            rv.IsMarker = true;
            rv.StartIndex = nearest;
            rv.EndIndex = rv.StartIndex;

            // The nearest marker can differ from the bucket tested earlier, so the
            // unchanged-result check is repeated for it.
            if (prevValue != null && prevValue.StartIndex == rv.StartIndex && prevValue.EndIndex == rv.EndIndex)
            {
                return prevValue;
            }

            return rv;

             
        }

         



         




        #endregion
    }
}

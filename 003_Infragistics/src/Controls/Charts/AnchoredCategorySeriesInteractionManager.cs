namespace Infragistics.Controls.Charts
{
    using System;

    using System.Linq;
    using Infragistics.Portable;

    /// <summary>
    /// Provides interaction logic for anchored category series.
    /// </summary>
    internal class AnchoredCategorySeriesInteractionManager : IAnchoredCategorySeriesInteractionManager
    {
        #region Methods
         



        /// <summary>
        /// Take into account mouse proximity to the actual value.
        /// </summary>
        /// <param name="target">The series.</param>
        /// <param name="world">The world coordinates.</param>
        /// <param name="bucketSize">The bucket size.</param>
        /// <param name="valueColumn">The value column.</param>
        /// <param name="xAxis">The second X axis.</param>
        /// <param name="yAxis">The second Y axis.</param>
        /// <param name="isNearestY">Flag specifying whether the closest item should be considered based on Y position, not X, in the case of a horizontal axis.</param>
        /// <param name="getItemBase">The base item extraction method.</param>
        /// <returns>The marker item.</returns>
        public object GetItem(Series target, Point world, int bucketSize, IFastItemColumn<double> valueColumn, Axis xAxis, Axis yAxis, bool isNearestY, Func<Point, object> getItemBase)
        {

            // When the nearest item is not chosen by value, the base lookup decides alone; the
            // bucket scan below runs only when isNearestY is set.
            if (!isNearestY)
                return getItemBase(world);

            // A sorting X axis, a missing axis or value column, or a NaN pointer falls back to the
            // base lookup, because the bucket arithmetic below assumes items sit in index order.
            if (xAxis == null || xAxis.IsSorting || yAxis == null || valueColumn == null || double.IsNaN(world.X) || double.IsNaN(world.Y))
                return getItemBase(world);

            // With one item per bucket there is nothing to choose between, so the base lookup
            // already gives the answer.
            if (bucketSize <= 1)
                return getItemBase(world);

            // calculate the exact item index
            int exact = (int)Math.Round(target.GetExactItemIndex(world));

            // Rounding can push the index one past either end of the data, so out-of-range indices
            // fall back rather than index past the source.
            if (exact < 0 || exact >= target.FastItemsSource.Count)
                return getItemBase(world);

            // Integer division snaps to the bucket holding the item. Example: exact 7 with
            // bucketSize 3 gives bucket 2, start 6 and end 9, clamped to Count - 1.
            int bucket = exact / bucketSize;
            int start = bucketSize * bucket;
            // The loop below includes end, so end is clamped to the last valid index rather than
            // to Count.
            int end = Math.Min(start + bucketSize, valueColumn.Count - 1);

            Rect viewport = target.GetContentViewport(target.View);
            ScalerParams sParamsY = new ScalerParams(target.SeriesViewer.WindowRect, target.SeriesViewer.ViewportRect, yAxis.IsInverted, target.SeriesViewer.EffectiveViewport);

            // These hold the vertical extent of the viewport even though they are named left and
            // right; world.Y is a 0..1 fraction of that extent.
            double left = viewport.Top;
            double right = viewport.Bottom;

            // Example: with Top 100, Bottom 300 and world.Y 0.25, valueCoord is 150 pixels, which
            // is then mapped back to a data value.
            double valueCoord = left + (right - left) * world.Y;
            double valueY = yAxis.GetUnscaledValue(valueCoord, sParamsY);

            double minDistance = double.MaxValue;

            // Defaults to the bucket's first item, so a bucket whose values are all NaN still
            // returns a valid item.
            int selected = start;
            for (int i = start; i <= end; i++)
            {
                double val = valueColumn[i];
                double dist = Math.Abs(val - valueY);

                // A strict less-than keeps the earliest item when two values are equally close.
                if (dist < minDistance)
                {
                    minDistance = dist;
                    selected = i;
                }
            }

            // find nearest

            return target.FastItemsSource[selected];
        }

         



        /// <summary>
        /// Scroll into view vertically.
        /// </summary>
        /// <param name="target">The series.</param>
        /// <param name="valueColumn">The value column.</param>
        /// <param name="xAxis">The X scale.</param>
        /// <param name="yAxis">The Y scale.</param>
        /// <param name="offset">The offset in pixels.</param>
        /// <param name="item">The item.</param>
        /// <returns>True if made visible.</returns>
        public bool ScrollIntoView(Series target, IFastItemColumn<double> valueColumn, Axis xAxis, Axis yAxis, double offset, object item)
        {
            Rect windowRect = target.View.WindowRect;
            // Works on a copy so that the view's own window rect is left untouched while the new
            // position is computed.
            windowRect = windowRect.Copy();
            Rect effectiveViewport = target.View.Viewport;

            // Both scalers use the unit rect as window and viewport, so the scaled left and top
            // come out in the same 0..1 space as windowRect.
            Rect actualViewport = new Rect(0, 0, 1, 1);

            // An empty window or viewport, or a missing source, gives -1, which makes both
            // positions NaN and the method return false.
            int index = windowRect.IsEmpty || effectiveViewport.IsEmpty || target.FastItemsSource == null ? -1 : target.FastItemsSource.IndexOf(item);

            Rect effectiveViewport1 = target.GetEffectiveViewportForUnitViewport(target.View);

            ScalerParams sParamsX = new ScalerParams(actualViewport, actualViewport, xAxis != null && xAxis.IsInverted, effectiveViewport1);
            ScalerParams sParamsY = new ScalerParams(actualViewport, actualViewport, yAxis != null && yAxis.IsInverted, effectiveViewport1);

            // don't normalize the reference value
            sParamsY.ReferenceValue = target.GetReferenceValue();

            double left = xAxis != null ? xAxis.GetScaledValue(index, sParamsX) : double.NaN;
            // The pixel-free offset is added after scaling, so it shifts the target position in
            // unit window space.
            left += offset;

            double top = (yAxis != null && valueColumn != null && index >= 0 && index < valueColumn.Count) 
                ? yAxis.GetScaledValue(valueColumn[index], sParamsY) : double.NaN;

            if (!double.IsNaN(left))
            {
                // Within 10% of an edge counts as off screen. Example: with width 0.2 and left
                // 0.01 past the left edge, the item is recentred so that it lands 40% of a width
                // in from the old edge.
                if (left < windowRect.Left + 0.1 * windowRect.Width)
                {
                    left += 0.4 * windowRect.Width;
                    windowRect.X = left - 0.5 * windowRect.Width;
                }

                // Checked separately from the left test, so a window narrower than the shift can
                // move twice; left was already moved in the first branch.
                if (left > windowRect.Right - 0.1 * windowRect.Width)
                {
                    left -= 0.4 * windowRect.Width;
                    windowRect.X = left - 0.5 * windowRect.Width;
                }
            }

            if (!double.IsNaN(top))
            {
                if (top < windowRect.Top + 0.1 * windowRect.Height)
                {
                    top += 0.4 * windowRect.Height;
                    windowRect.Y = top - 0.5 * windowRect.Height;
                }

                if (top > windowRect.Bottom - 0.1 * windowRect.Height)
                {
                    top -= 0.4 * windowRect.Height;
                    windowRect.Y = top - 0.5 * windowRect.Height;
                }
            }

            // notify any linked charts about the window rect changes
            if (target.SyncLink != null)
            {
                // The new window is only reported through the sync link; without a link, the
                // computed rect is discarded and nothing scrolls.
                target.SyncLink.WindowNotify(target.SeriesViewer, windowRect, true);
            }

            // Success depends only on finding the item, not on whether the window actually moved.
            return index >= 0; // index found is within the bounds of the series
        }

         



         



        /// <summary>
        /// Gets the default tooltip template for category series.
        /// </summary>
        /// <param name="target">The series</param>
        /// <param name="valueMemberPath">The value member path.</param>
        /// <returns></returns>
        public string GetDefaultTooltipTemplate(Series target, string valueMemberPath)
        {
            string template = "<div class='ui-chart-default-tooltip-content'>";
    
            // Adding Chart Type Def Template
            Axis categoryAxis = null;
            categoryAxis = target.GetCategoryAxisIfPresent();
            // The category axis must be present; a series without one fails here when its Label is
            // read.
            template += "<span>${item." + categoryAxis.Label.ToString() + "}</span><br/>";
    
            template += "<span";
    
            string labelColor = target.SeriesInteractionManager.GetDefaultTooltipTemplateLabelColorString(target);
            // The label colour style is omitted when no colour is supplied, leaving the span to
            // inherit styling.
            if (!string.IsNullOrEmpty(labelColor))
                template += " style='color:" + labelColor + "'";
            // The ${...} placeholders are filled in later by the tooltip renderer, so the member
            // path is inserted verbatim and unescaped.
            template += ">${series.title}: </span><span class='ui-priority-primary'>${item." + valueMemberPath + "}</span></div>";
    
            return template;
        }

        /// <summary>
        /// Get the highlighting column shape bounding box.
        /// </summary>
        /// <param name="target">The series.</param>
        /// <param name="world">The world coordinates.</param>
        /// <param name="xAxis">The X axis.</param>
        /// <param name="yAxis">The Y axis.</param>
        /// <param name="currentFrame">The current frame.</param>
        /// <param name="bucketSize">The bucket size.</param>
        /// <param name="firstBucket">The first bucket.</param>
        /// <param name="getBucketValue">The bucket value retrieval method.</param>
        /// <returns>The rectangle describing the bound area of the column.</returns>
        public Rect GetColumnShapeBoundingBox(Series target, Point world, CategoryAxisBase xAxis, NumericAxisBase yAxis, CategoryFrame currentFrame,
            int bucketSize, int firstBucket, Func<double[], double> getBucketValue)
        {
            // Without both axes no pixel height can be computed, so an empty rect signals there is
            // nothing to highlight.
            if (xAxis == null || yAxis == null)
            {
                return Rect.Empty;
            }

            Point position = target.FromWorldPosition(world);
            Rect windowRect = target.View.WindowRect;
            Rect outViewport = target.View.Viewport;
            Rect effectiveViewport = target.GetEffectiveViewport(target.View);

            ScalerParams sParamsY = new ScalerParams(windowRect, outViewport, yAxis.IsInverted, effectiveViewport);
            sParamsY.ReferenceValue = target.GetReferenceValue();

            // Buckets 0 and 1 are the matches on either side of the pointer; each bucket's element
            // 0 is its category pixel position.
            double[][] buckets = target.GetMatchingBuckets(target.GetCategoryAxisIfPresent(), currentFrame.Buckets,
                bucketSize, firstBucket,
                world, true);

            if (buckets == null)
            {
                return Rect.Empty;
            }

            double[] leftBucket = buckets[0];
            double[] rightBucket = buckets[1];
           
            // The pointer's pixel X picks whichever neighbouring bucket is closer; on a tie, the
            // right one wins.
            double leftDiff = Math.Abs(position.X - leftBucket[0]);
            double rightDiff = Math.Abs(position.X - rightBucket[0]);

            // The column is drawn from the axis reference value to the bucket value, so r is its
            // base in pixels.
            double r = yAxis.GetScaledValue(yAxis.ReferenceValue, sParamsY);
            double axisWidth = xAxis.GetGroupSize(windowRect, outViewport, effectiveViewport);

            double x, y;
            if (leftDiff < rightDiff)
            {
                // The column is centred on the bucket position. Example: a bucket at 200 with a
                // group width of 40 spans 180 to 220.
                var bucketBottom = leftBucket[0] - (0.5 * axisWidth);
                x = getBucketValue(leftBucket);
                y = r;

                // Taking min and max of the two ends makes the height non-negative for columns
                // both above and below the reference.
                return new Rect(bucketBottom, Math.Min(x, y), axisWidth, Math.Abs(Math.Max(x, y)-Math.Min(x, y)));
            }
            else
            {
                var i = rightBucket[0] - (0.5 * axisWidth);
                var x1 = getBucketValue(rightBucket);
                var y1 = r;

                return new Rect(i, Math.Min(x1, y1), axisWidth, Math.Abs(Math.Max(x1, y1) - Math.Min(x1, y1)));
            }
        }

         



        #endregion
    } 
}

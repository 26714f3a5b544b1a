using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// This should be implemented by mouse managers for AnchoredCategorySeries and HorizontalAnchoredCategorySeries.
    /// </summary>
    [ObfuscationPrefix("d$")]
    internal interface IHorizontalAnchoredCategorySeriesInteractionManager
    {
        // this overridable method gives the implementation of the series an
        // opportunity to determine whether the point that the mouse is at is
        // over something that is visible, even though the chart may have decided
        // that it is not (the chart checks for transparency, which may not work in
        // all circuimstances).  Since this method is used both for mouse testing and
        // for scrolling objects into view, it takes a list of points, when really
        // only the first one is relevant in the case that it is not overriden.
        Rect GetSeriesValueMarkerBoundingBox(Series target, List<Point> markers, Point world, Func<int, Rect> getMarkerBoundingBox);

        // this overridable method gives the implementation of the series an
        // opportunity to determine whether the point that the mouse is at is
        // over the area that is defined by the series.  This is different from 
        // whether it is over the values of the series.
        bool TestAreaOver(Series target, NumericAxisBase valueAxis, Point position, Point snapPosition, bool isFinger);

        /// <summary>
        /// High and low stroke segments are built from the same buckets, near the given position.
        /// </summary>
        Point[][] GetHighStrokeSegments(Series target, List<double[]> buckets, int bucketSize, int firstBucket, Point position);

        Point[][] GetLowStrokeSegments(Series target, List<double[]> buckets, int bucketSize, int firstBucket, Point position);
    }
}

using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// This should be implemented by mouse managers for series.
    /// </summary>
    [ObfuscationPrefix("a$")]
    internal interface ISeriesInteractionManager
    {
        /// <summary>
        /// Distance from the world point to the item at index along axis.
        /// </summary>
        double GetDistanceToIndexHelper(Series target, Point world, int index, Axis axis, ScalerParams scalerParams, double offset, int count, Func<Point, double> getExactUnsortedIndex);

        /// <summary>
        /// Series value at the world point; it can interpolate between neighbors and skip unknowns.
        /// </summary>
        double GetSeriesValueHelper(Series target, IList<double> column, Point world, Axis axis, ScalerParams pars, double offset, Func<Point, double> getExactUnsortedIndex, bool useInterpolation, bool skipUnknowns);

        /// <summary>
        /// Interpolates between prevItem and nextItem; the unsorted indices apply when isSorting is
        /// set.
        /// </summary>
        double GetInterpolatedSeriesValue(Series target, double p, IList<double> column, int prevItem, int nextItem, int unsortedPrevItem, int unsortedNextItem, double offset, bool isSorting);

        /// <summary>
        /// The previous or exact index and the next or exact index below take the same arguments.
        /// </summary>
        int GetPreviousOrExactIndexHelper(Series target, Point world, bool skipUnknowns, Axis indexAxis, Func<Point, double> getExactUnsortedIndex, IList<double> valueColumn);

        bool TestHighLowStrokeOver(Series target, Point position, bool isFinger);

        /// <summary>
        /// Buckets that match the world point on the category axis.
        /// </summary>
        double[][] GetMatchingBuckets(Series target, CategoryAxisBase categoryAxis, List<double[]> buckets, int bucketSize, int firstBucket, Point world, bool skipUnknowns);

        /// <summary>
        /// Hit tests on path data: near the stroke, or inside the polygon.
        /// </summary>
        bool TestNearStroke(Series target, Point position, bool isFinger, Portable.Graphics.Media.PathGeometry pathData1);

        bool TestOverPoly(Series series, Point position, Portable.Graphics.Media.PathGeometry pathData1);

        int GetNextOrExactIndexHelper(Series target, Point world, bool skipUnknowns, Axis indexAxis, Func<Point, double> getExactUnsortedIndex, IList<double> valueColumn);

        double GetExactUnsortedItemIndexHelper(Series target, Point world, Axis axis);

        bool TestShapesOver(Series target, Point position, bool isFinger);

        /// <summary>
        /// Resolves a position from the value, previous and next delegates.
        /// </summary>
        Point GetSeriesValuePositionHelper(
            Series target,
            Point world,
            bool useInterpolation,
            bool skipUnknowns,
            double offset,
            Axis valueAxis,
            Axis indexAxis,
            Func<Point, bool, bool, double> getSeriesValue,
            Func<Point, bool, int> getPrevious,
            Func<Point, bool, int> getNext);

        /// <summary>
        /// Updates highlights from the mouse state flags: leaving, closest, directly over and
        /// leaving the plot.
        /// </summary>
        void ModifyHighlights(Series target, object item, Point world, bool fromFinger, bool directlyOver, bool leaving, bool forceFullRange, bool isClosest, bool isLeavingPlot);

        void ClearHighlights();

        /// <summary>
        /// Adjusts the brush and the opacity for the current highlight state.
        /// </summary>
        Portable.Graphics.Media.Brush ApplyHighlightingColor(Series target, HighlightingInfo info, Portable.Graphics.Media.Brush brush);

        double ApplyHighlightingOpacity(Series target, HighlightingInfo info,
            double opacity, double othersProgress,
            double secondaryOthersProgress,
            double fadeOpacity, bool isMainShape);

        /// <summary>
        /// Mouse handlers receive the target series and the point.
        /// </summary>
        void OnMouseEnter(Series target, Point pt, object source, object data, bool isFinger);

        void SimulateHover(Series target, Point point);

        void OnMouseMove(Series target, Point point, object source, object data, bool isFinger);

        void OnMouseLeave(Series target, Point pt, object p, object data, bool isFinger);

        void OnLeftButtonDown(Series target, Point pt, object source, object data);

        void OnMouseLeftButtonUp(Series target, Point pt, object source, object data);

        void OnLostMouseCapture(Series target, Point pt, object source, object data);

        void OnRightButtonDown(Series target, Point pt, object source, object data);

        void OnRightButtonUp(Series target, Point pt, object source, object data);

        // consumers may override this method to provide a default tooltip for hovering over
        // one of their series, and this will be respected as long as a customized tooltip is
        // not provided (and the corresponding property in the XamDataChart, ToolTip, is empty/null
        string GetDefaultTooltipTemplate(Series target);

        // consumers may override this method to provide one of the following type strings:
        // "DashLarge", "DashSmall", or "SolidSquare".  These tokens will be substituted in the returned
        // string in the default tooltip when appropriate.
        // This method will be ignored when GetDefaultTooltipTemplate is overridden.
        string GetDefaultTooltipTemplateLabelColorString(Series target);

        // whether the tooltip will take a second to disappear
        bool IsMouseLeaveDeferred { get; }

        /// <summary>
        /// Item from the most recent hover.
        /// </summary>
        object LastHoverItem { get; }

        void UpdateToolTipValue(Series target, object p);

        /// <summary>
        /// add is called to place the tooltip.
        /// </summary>
        void ShowToolTip(Series target, Point pt, Action<object> add);

        void HideTooltip(Series target);

        void RemoveToolTipFromCurrentParent(Series target);


        /// <summary>
        /// True while the mouse is over the series.
        /// </summary>
        bool MouseIsOver { get; }

        /// <summary>
        /// Alternate views are keyed by view identifier.
        /// </summary>
        Dictionary<string, SeriesView> AlternateViews { get; }

        /// <summary>
        /// Creates the view with this identifier if it is missing, using the given rects and
        /// scaling ratio.
        /// </summary>
        void EnsureAlternateView(Series target, Rect viewportRect, Rect windowRect, string viewIdentifier, double effectiveScalingRatio);

        /// <summary>
        /// oldViewer is the viewer the alternate views are removed from.
        /// </summary>
        void RemoveAllAlternateViews(Series target, SeriesViewer oldViewer);

        void RemoveAlternateView(Series target, string viewIdentifier, SeriesViewer oldViewer);
    }
}

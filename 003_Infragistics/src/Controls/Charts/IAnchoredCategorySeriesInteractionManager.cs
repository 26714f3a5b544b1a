using System;
using Infragistics.Portable.Runtime;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// This should be implemented by mouse managers for AnchoredCategorySeries and HorizontalAnchoredCategorySeries.
    /// </summary>
    [ObfuscationPrefix("c$")]
    internal interface IAnchoredCategorySeriesInteractionManager
    {
        // this overridable method gives the implementation of the series an
        // opportunity to determine whether it can scroll the desired item into
        // view.  The implementation should use the Window property of the
        // chart to determine whether to change the window and by how much.
        // the method should return "false" if scrolling is not possible.
        bool ScrollIntoView(Series target, IFastItemColumn<double> valueColumn, Axis xAxis, Axis yAxis, double offset, object item);

        /// <summary>
        /// Returns the bounding box of the column shape at the world point, using the frame's
        /// buckets and the supplied bucket value function.
        /// </summary>
        Rect GetColumnShapeBoundingBox(Series target, Point world, CategoryAxisBase xAxis, NumericAxisBase yAxis, CategoryFrame currentFrame, int bucketSize, int firstBucket, Func<double[], double> getBucketValue);

        // this overridable method gives the implementation of the series an
        // opportunity to return the item that corresponds to the mouse data point.
        // this is meant to be (but not required to be) implemented by subclasses that do not
        // wish to have point-based hit-testing
        object GetItem(Series target, Point world, int bucketSize, IFastItemColumn<double> valueColumn, Axis xAxis, Axis yAxis, bool isNearestY, Func<Point, object> getItemBase);

        /// <summary>
        /// Builds the default tooltip template for the series from its value member path.
        /// </summary>
        string GetDefaultTooltipTemplate(Series target, string valueMemberPath);
    }
}

using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// This should be implemented by mouse managers for CategorySeries.
    /// </summary>
    [ObfuscationPrefix("b$")]
    internal interface ICategorySeriesInteractionManager
    {
        // this overridable method gives the implementation of the series an
        // opportunity to return the item that corresponds to the mouse data point.
        // this is meant to be (but not required to be) implemented by subclasses that do not
        // wish to have point-based hit-testing
        object GetItem(Series target, Point world);

        // this overridable method gives the implementation of the series an
        // opportunity to return the index in the CategoryModeIndex2 
        // of the series that corresponds to the mouse data point.
        // this override is unaffected when sorting is enabled, because CategoryModeIndex2
        // always contains indices for unsorted data.
        // this is meant to be (but not required to be) implemented by subclasses that do not
        // wish to have point-based hit-testing
        int GetItemIndexSorted(Series target, Point world);

        //get exact item index for state of the world
        double GetExactItemIndex(Series target, Point world);

        // this provides the ability to expose bucketization apart from the actual 
        // highlighting calculation process
        int GetSortingCategoryBucketIndex(Series target, List<double[]> buckets, Point world);

        // this overridable method gives the implementation of the series an
        // opportunity to return highlighting info based on the world position of the
        // mouse.  The size of the marker is ignored in this calculation, rather marker
        // buckets are used instead.
        HighlightingInfo GetSpecificMarkerHighlightingInfo(
            Series target,
            List<Marker> markers,
            int startBucket, 
           int bucketSize,
            List<double[]> buckets,
            object item,
            Point world,
            HighlightingInfo prevValue);

        // this overridable method gives the implementation of the series an
        // opportunity to return highlighting info based on the world position of the
        // mouse.  The size of the point is ignored in this calculation, rather point
        // buckets are used instead.
        HighlightingInfo GetSpecificHighlightingInfo(
            Series target,
            List<double[]> buckets,
            int firstBucket,
            int lastBucket,
            int bucketSize,
            object item,
            Point world,
            HighlightingInfo prevValue);
    }
}

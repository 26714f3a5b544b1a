/*
 * Groups series values into buckets by index; GetBucketInfo reports the first and last bucket, the
 * bucket size and a resolution, and CacheValues with UnCacheValues come as a pair.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    [SwiftClassBoundInterface]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Infragistics.Analyzers.Releases", "IG003:Suffix names of public interfaces following the conventions defined by Microsoft for interfaces", Justification = "<Pending>")]
    internal interface IBucketizer
    {
        double[] GetBucket(int index);
        /// <summary>
        /// Variant of GetBucket that leaves out unknown values.
        /// </summary>
        double[] GetBucketWithoutUnknowns(int index);
        double GetErrorBucket(int index, Infragistics.Portable.IFastItemColumn<double> column);

        void GetBucketInfo(out int firstBucket, out int lastBucket, out int bucketSize, out double resolution);
        void CacheValues();
        void UnCacheValues();
    }
}

// Stand-in for the chart engine's BarBucketCalculator: the bucket calculator of bar series, whose categories run along the vertical axis.
namespace Infragistics.Controls.Charts
{
    internal class BarBucketCalculator : AnchoredCategoryBucketCalculator
    {
        public BarBucketCalculator(BarSeriesView view)
            : base(view)
        {
        }
    }
}

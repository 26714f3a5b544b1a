// Stand-in for the chart engine's HorizontalAnchoredCategorySeriesDescription: the description of a HorizontalAnchoredCategorySeries, a bag of its property values.
namespace Infragistics.Win.Description
{
    public abstract class HorizontalAnchoredCategorySeriesDescription : AnchoredCategorySeriesDescription
    {
        public override string Type
        {
            get { return "HorizontalAnchoredCategorySeries"; }
        }
    }
}

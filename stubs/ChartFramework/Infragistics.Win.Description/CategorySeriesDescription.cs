// Stand-in for the chart engine's CategorySeriesDescription: the description base of category series.
namespace Infragistics.Win.Description
{
    public abstract class CategorySeriesDescription : Description
    {
        public virtual string Type
        {
            get { return "CategorySeries"; }
        }
    }
}

// Stand-in for the chart engine's WebGridSortingStrategyDescription: the description of a web GridSortingStrategy kept by type name.
namespace Infragistics.Win.Description
{
    public class WebGridSortingStrategyDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebGridSortingStrategy";
            }
        }
    }
}

// Stand-in for the chart engine's WebSortingStrategyDescription: the description of a web SortingStrategy kept by type name.
namespace Infragistics.Win.Description
{
    public class WebSortingStrategyDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebSortingStrategy";
            }
        }
    }
}

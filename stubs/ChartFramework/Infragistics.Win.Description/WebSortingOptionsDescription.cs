// Stand-in for the chart engine's WebSortingOptionsDescription: the description of a web SortingOptions kept by type name.
namespace Infragistics.Win.Description
{
    public class WebSortingOptionsDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebSortingOptions";
            }
        }
    }
}

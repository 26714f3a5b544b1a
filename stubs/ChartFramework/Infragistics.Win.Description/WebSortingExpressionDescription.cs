// Stand-in for the chart engine's WebSortingExpressionDescription: the description of a web SortingExpression kept by type name.
namespace Infragistics.Win.Description
{
    public class WebSortingExpressionDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebSortingExpression";
            }
        }
    }
}

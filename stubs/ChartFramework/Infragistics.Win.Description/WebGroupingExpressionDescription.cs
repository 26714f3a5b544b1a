// Stand-in for the chart engine's WebGroupingExpressionDescription: the description of a web GroupingExpression kept by type name.
namespace Infragistics.Win.Description
{
    public class WebGroupingExpressionDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebGroupingExpression";
            }
        }
    }
}

// Stand-in for the chart engine's WebFilteringExpressionsTreeDescription: the description of a web FilteringExpressionsTree kept by type name.
namespace Infragistics.Win.Description
{
    public class WebFilteringExpressionsTreeDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebFilteringExpressionsTree";
            }
        }
    }
}

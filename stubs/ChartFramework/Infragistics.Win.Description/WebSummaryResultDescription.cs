// Stand-in for the chart engine's WebSummaryResultDescription: the description of a web SummaryResult kept by type name.
namespace Infragistics.Win.Description
{
    public class WebSummaryResultDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebSummaryResult";
            }
        }
    }
}

// Stand-in for the chart engine's WebSummaryTemplateContextDescription: the description of a web SummaryTemplateContext kept by type name.
namespace Infragistics.Win.Description
{
    public class WebSummaryTemplateContextDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebSummaryTemplateContext";
            }
        }
    }
}

// Stand-in for the chart engine's WebFilteringStrategyDescription: the description of a web FilteringStrategy kept by type name.
namespace Infragistics.Win.Description
{
    public class WebFilteringStrategyDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebFilteringStrategy";
            }
        }
    }
}

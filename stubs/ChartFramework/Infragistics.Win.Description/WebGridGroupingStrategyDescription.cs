// Stand-in for the chart engine's WebGridGroupingStrategyDescription: the description of a web GridGroupingStrategy kept by type name.
namespace Infragistics.Win.Description
{
    public class WebGridGroupingStrategyDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebGridGroupingStrategy";
            }
        }
    }
}

// Stand-in for the chart engine's WebPositionStrategyDescription: the description of a web PositionStrategy kept by type name.
namespace Infragistics.Win.Description
{
    public class WebPositionStrategyDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebPositionStrategy";
            }
        }
    }
}

// Stand-in for the chart engine's WebScrollStrategyDescription: the description of a web ScrollStrategy kept by type name.
namespace Infragistics.Win.Description
{
    public class WebScrollStrategyDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebScrollStrategy";
            }
        }
    }
}

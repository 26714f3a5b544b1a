// Stand-in for the chart engine's WebDataCloneStrategyDescription: the description of a web DataCloneStrategy kept by type name.
namespace Infragistics.Win.Description
{
    public class WebDataCloneStrategyDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebDataCloneStrategy";
            }
        }
    }
}

// Stand-in for the chart engine's WebGroupByExpandStateDescription: the description of a web GroupByExpandState kept by type name.
namespace Infragistics.Win.Description
{
    public class WebGroupByExpandStateDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebGroupByExpandState";
            }
        }
    }
}

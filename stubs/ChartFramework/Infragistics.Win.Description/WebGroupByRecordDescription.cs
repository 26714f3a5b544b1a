// Stand-in for the chart engine's WebGroupByRecordDescription: the description of a web GroupByRecord kept by type name.
namespace Infragistics.Win.Description
{
    public class WebGroupByRecordDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebGroupByRecord";
            }
        }
    }
}

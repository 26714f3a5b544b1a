// Stand-in for the chart engine's WebPivotValueDescription: the description of a web PivotValue kept by type name.
namespace Infragistics.Win.Description
{
    public class WebPivotValueDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebPivotValue";
            }
        }
    }
}

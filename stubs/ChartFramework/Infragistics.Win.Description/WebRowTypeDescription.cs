// Stand-in for the chart engine's WebRowTypeDescription: the description of a web RowType kept by type name.
namespace Infragistics.Win.Description
{
    public class WebRowTypeDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebRowType";
            }
        }
    }
}

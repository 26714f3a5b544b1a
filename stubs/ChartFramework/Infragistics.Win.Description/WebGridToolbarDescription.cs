// Stand-in for the chart engine's WebGridToolbarDescription: the description of a web GridToolbar kept by type name.
namespace Infragistics.Win.Description
{
    public class WebGridToolbarDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebGridToolbar";
            }
        }
    }
}

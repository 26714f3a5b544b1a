// Stand-in for the chart engine's WebPaginatorDescription: the description of a web Paginator kept by type name.
namespace Infragistics.Win.Description
{
    public class WebPaginatorDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebPaginator";
            }
        }
    }
}

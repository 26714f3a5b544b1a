// Stand-in for the chart engine's WebCellTypeDescription: the description of a web CellType kept by type name.
namespace Infragistics.Win.Description
{
    public class WebCellTypeDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebCellType";
            }
        }
    }
}

// Stand-in for the chart engine's WebDragServiceDescription: the description of a web DragService kept by type name.
namespace Infragistics.Win.Description
{
    public class WebDragServiceDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebDragService";
            }
        }
    }
}

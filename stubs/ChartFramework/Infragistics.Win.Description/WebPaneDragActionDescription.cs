// Stand-in for the chart engine's WebPaneDragActionDescription: the description of a web PaneDragAction kept by type name.
namespace Infragistics.Win.Description
{
    public class WebPaneDragActionDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebPaneDragAction";
            }
        }
    }
}

// Stand-in for the chart engine's WebFloatPaneActionDescription: the description of a web FloatPaneAction kept by type name.
namespace Infragistics.Win.Description
{
    public class WebFloatPaneActionDescription : WebPaneDragActionDescription
    {
        public override string Type
        {
            get
            {
                return "WebFloatPaneAction";
            }
        }
    }
}

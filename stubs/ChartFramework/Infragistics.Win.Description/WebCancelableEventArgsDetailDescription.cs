// Stand-in for the chart engine's WebCancelableEventArgsDetailDescription: the description of a web CancelableEventArgsDetail kept by type name.
namespace Infragistics.Win.Description
{
    public class WebCancelableEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {
        public override string Type
        {
            get
            {
                return "WebCancelableEventArgsDetail";
            }
        }
    }
}

// Stand-in for the chart engine's WebPageEventArgsDetailDescription: the description of a web PageEventArgsDetail kept by type name.
namespace Infragistics.Win.Description
{
    public class WebPageEventArgsDetailDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebPageEventArgsDetail";
            }
        }
    }
}

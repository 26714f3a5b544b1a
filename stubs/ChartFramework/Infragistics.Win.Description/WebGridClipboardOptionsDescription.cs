// Stand-in for the chart engine's WebGridClipboardOptionsDescription: the description of a web GridClipboardOptions kept by type name.
namespace Infragistics.Win.Description
{
    public class WebGridClipboardOptionsDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebGridClipboardOptions";
            }
        }
    }
}

// Stand-in for the chart engine's WebPinColumnEventArgsDetailDescription: the description of a web PinColumnEventArgsDetail kept by type name.
namespace Infragistics.Win.Description
{
    public class WebPinColumnEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {
        public override string Type
        {
            get
            {
                return "WebPinColumnEventArgsDetail";
            }
        }
    }
}

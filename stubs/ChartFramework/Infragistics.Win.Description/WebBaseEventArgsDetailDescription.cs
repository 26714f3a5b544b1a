// Stand-in for the chart engine's WebBaseEventArgsDetailDescription: the description of a web BaseEventArgsDetail kept by type name.
namespace Infragistics.Win.Description
{
    public class WebBaseEventArgsDetailDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebBaseEventArgsDetail";
            }
        }
    }
}

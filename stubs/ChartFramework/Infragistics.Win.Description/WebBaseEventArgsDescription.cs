// Stand-in for the chart engine's WebBaseEventArgsDescription: the description of a web BaseEventArgs kept by type name.
namespace Infragistics.Win.Description
{
    public class WebBaseEventArgsDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebBaseEventArgs";
            }
        }
    }
}

// Stand-in for the chart engine's WebDockManagerPointDescription: the description of a web DockManagerPoint kept by type name.
namespace Infragistics.Win.Description
{
    public class WebDockManagerPointDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebDockManagerPoint";
            }
        }
    }
}

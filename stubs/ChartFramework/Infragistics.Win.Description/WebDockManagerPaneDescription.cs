// Stand-in for the chart engine's WebDockManagerPaneDescription: the description of a web DockManagerPane kept by type name.
namespace Infragistics.Win.Description
{
    public class WebDockManagerPaneDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebDockManagerPane";
            }
        }
    }
}

// Stand-in for the chart engine's WebContentPaneDescription: the description of a web ContentPane kept by type name.
namespace Infragistics.Win.Description
{
    public class WebContentPaneDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebContentPane";
            }
        }
    }
}

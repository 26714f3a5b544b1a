// Stand-in for the chart engine's WebPivotKeysDescription: the description of a web PivotKeys kept by type name.
namespace Infragistics.Win.Description
{
    public class WebPivotKeysDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebPivotKeys";
            }
        }
    }
}

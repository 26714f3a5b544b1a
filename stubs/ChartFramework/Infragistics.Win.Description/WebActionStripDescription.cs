// Stand-in for the chart engine's WebActionStripDescription: the description of a web ActionStrip kept by type name.
namespace Infragistics.Win.Description
{
    public class WebActionStripDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebActionStrip";
            }
        }
    }
}

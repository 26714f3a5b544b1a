// Stand-in for the chart engine's WebActionStripDescriptionModule: adds the description of WebActionStrip to a context.
namespace Infragistics.Win.Description
{
    public class WebActionStripDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebActionStripDescriptionMetadata.Register(context);
        }
    }
}

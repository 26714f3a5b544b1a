// Stand-in for the chart engine's WebGridToolbarPinningDescriptionModule: adds the description of WebGridToolbarPinning to a context.
namespace Infragistics.Win.Description
{
    public class WebGridToolbarPinningDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebGridToolbarPinningDescriptionMetadata.Register(context);
        }
    }
}

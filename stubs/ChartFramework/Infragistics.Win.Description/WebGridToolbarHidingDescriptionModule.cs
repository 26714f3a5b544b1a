// Stand-in for the chart engine's WebGridToolbarHidingDescriptionModule: adds the description of WebGridToolbarHiding to a context.
namespace Infragistics.Win.Description
{
    public class WebGridToolbarHidingDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebGridToolbarHidingDescriptionMetadata.Register(context);
        }
    }
}

// Stand-in for the chart engine's WebGridToolbarDescriptionModule: adds the description of WebGridToolbar to a context.
namespace Infragistics.Win.Description
{
    public class WebGridToolbarDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebGridToolbarDescriptionMetadata.Register(context);
        }
    }
}

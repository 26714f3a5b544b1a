// Stand-in for the chart engine's WebGridToolbarTitleDescriptionModule: adds the description of WebGridToolbarTitle to a context.
namespace Infragistics.Win.Description
{
    public class WebGridToolbarTitleDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebGridToolbarTitleDescriptionMetadata.Register(context);
        }
    }
}

// Stand-in for the chart engine's WebGridToolbarActionsDescriptionModule: adds the description of WebGridToolbarActions to a context.
namespace Infragistics.Win.Description
{
    public class WebGridToolbarActionsDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebGridToolbarActionsDescriptionMetadata.Register(context);
        }
    }
}

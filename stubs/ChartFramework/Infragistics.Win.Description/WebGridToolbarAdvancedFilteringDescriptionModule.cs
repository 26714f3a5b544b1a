// Stand-in for the chart engine's WebGridToolbarAdvancedFilteringDescriptionModule: adds the description of WebGridToolbarAdvancedFiltering to a context.
namespace Infragistics.Win.Description
{
    public class WebGridToolbarAdvancedFilteringDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebGridToolbarAdvancedFilteringDescriptionMetadata.Register(context);
        }
    }
}

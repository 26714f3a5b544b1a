// Stand-in for the chart engine's WebCheckboxBaseDescriptionModule: adds the description of WebCheckboxBase to a context.
namespace Infragistics.Win.Description
{
    public class WebCheckboxBaseDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebCheckboxBaseDescriptionMetadata.Register(context);
        }
    }
}

// Stand-in for the chart engine's WebGridToolbarExporterDescriptionModule: adds the description of WebGridToolbarExporter to a context.
namespace Infragistics.Win.Description
{
    public class WebGridToolbarExporterDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebGridToolbarExporterDescriptionMetadata.Register(context);
        }
    }
}

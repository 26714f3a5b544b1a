// Stand-in for the chart engine's WebDisplayDensityBaseDescription: the description of a web DisplayDensityBase kept by type name.
namespace Infragistics.Win.Description
{
    public class WebDisplayDensityBaseDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebDisplayDensityBase";
            }
        }
    }
}

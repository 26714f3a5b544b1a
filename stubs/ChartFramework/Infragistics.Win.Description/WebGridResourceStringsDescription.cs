// Stand-in for the chart engine's WebGridResourceStringsDescription: the description of a web GridResourceStrings kept by type name.
namespace Infragistics.Win.Description
{
    public class WebGridResourceStringsDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebGridResourceStrings";
            }
        }
    }
}

// Stand-in for the chart engine's WebCheckboxBaseDescription: the description of a web CheckboxBase kept by type name.
namespace Infragistics.Win.Description
{
    public class WebCheckboxBaseDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebCheckboxBase";
            }
        }
    }
}

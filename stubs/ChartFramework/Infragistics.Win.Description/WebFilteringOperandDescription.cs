// Stand-in for the chart engine's WebFilteringOperandDescription: the description of a web FilteringOperand kept by type name.
namespace Infragistics.Win.Description
{
    public class WebFilteringOperandDescription : Description
    {
        public override string Type
        {
            get
            {
                return "WebFilteringOperand";
            }
        }
    }
}

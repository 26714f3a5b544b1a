// Stand-in for the chart engine's FinancialIndicatorDescription: the description of a FinancialIndicator, a bag of its property values.
namespace Infragistics.Win.Description
{
    public abstract class FinancialIndicatorDescription : Description
    {
        public virtual string Type
        {
            get { return "FinancialIndicator"; }
        }
    }
}

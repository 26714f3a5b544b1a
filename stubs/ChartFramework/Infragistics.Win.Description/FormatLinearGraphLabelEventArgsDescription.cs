// Stand-in for the chart engine's FormatLinearGraphLabelEventArgsDescription: the description of a FormatLinearGraphLabelEventArgs, a bag of its property values.
namespace Infragistics.Win.Description
{
    public class FormatLinearGraphLabelEventArgsDescription : Description
    {
        public virtual string Type
        {
            get { return "FormatLinearGraphLabelEventArgs"; }
        }
    }
}

// Stand-in for the chart engine's FormatRadialGaugeLabelEventArgsDescription: the description of a FormatRadialGaugeLabelEventArgs, a bag of its property values.
namespace Infragistics.Win.Description
{
    public class FormatRadialGaugeLabelEventArgsDescription : Description
    {
        public virtual string Type
        {
            get { return "FormatRadialGaugeLabelEventArgs"; }
        }
    }
}

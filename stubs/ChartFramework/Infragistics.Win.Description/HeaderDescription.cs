// Stand-in for the chart engine's HeaderDescription: the description of a Header, a bag of its property values.
namespace Infragistics.Win.Description
{
    public class HeaderDescription : Description
    {
        public virtual string Type
        {
            get { return "Header"; }
        }
    }
}

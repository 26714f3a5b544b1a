// Stand-in for the chart engine's GeographicMapImageryDescription: the description of a GeographicMapImagery, a bag of its property values.
namespace Infragistics.Win.Description
{
    public class GeographicMapImageryDescription : Description
    {
        public virtual string Type
        {
            get { return "GeographicMapImagery"; }
        }
    }
}

// Stand-in for the chart engine's LocalDataSourceDescription: the description of a LocalDataSource, a bag of its property values.
namespace Infragistics.Win.Description
{
    public class LocalDataSourceDescription : Description
    {
        public virtual string Type
        {
            get { return "LocalDataSource"; }
        }
    }
}

// Stand-in for the chart engine's CellInfoDescription: the description base of a grid cell's information.
namespace Infragistics.Win.Description
{
    public abstract class CellInfoDescription : Description
    {
        public virtual string Type
        {
            get { return "CellInfo"; }
        }
    }
}

// Stand-in for the chart engine's DefinitionBaseDescription: the description base of a grid layout definition.
namespace Infragistics.Win.Description
{
    public abstract class DefinitionBaseDescription : Description
    {
        public virtual string Type
        {
            get { return "DefinitionBase"; }
        }
    }
}

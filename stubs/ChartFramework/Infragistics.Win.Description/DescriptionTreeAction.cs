// Stand-in for the chart engine's DescriptionTreeAction: one property step of a description tree walk: the property, its metadata and the node it belongs to.
namespace Infragistics.Win.Description
{
    public class DescriptionTreeAction
    {
        public DescriptionTreeAction()
        {
        }

        public DescriptionTreeAction(string propertyName, TypeDescriptionMetadata propertyMetadata, DescriptionTreeNode targetNode)
        {
            this.PropertyName = propertyName;
            this.PropertyMetadata = propertyMetadata;
            this.TargetNode = targetNode;
        }

        public string PropertyName { get; set; }

        public TypeDescriptionMetadata PropertyMetadata { get; set; }

        public DescriptionTreeNode TargetNode { get; set; }
    }
}

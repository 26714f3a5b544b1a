// Stand-in for the chart engine's DescriptionTreeNode: a node of a description tree: a value and its named child nodes.
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class DescriptionTreeNode
    {
        private readonly Dictionary<string, DescriptionTreeNode> _children = new Dictionary<string, DescriptionTreeNode>();

        public DescriptionTreeNode()
        {
        }

        public DescriptionTreeNode(object value)
        {
            this.Value = value;
        }

        public object Value { get; set; }

        public bool Has(string name)
        {
            return this._children.ContainsKey(name);
        }

        public DescriptionTreeNode Get(string name)
        {
            DescriptionTreeNode node;
            return this._children.TryGetValue(name, out node) ? node : null;
        }

        public void Set(string name, DescriptionTreeNode node)
        {
            this._children[name] = node;
        }
    }
}

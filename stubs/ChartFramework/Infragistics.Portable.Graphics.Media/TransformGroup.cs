// Stand-in for the chart engine's TransformGroup: a list of transforms applied in order.
using System.Collections.Generic;

namespace Infragistics.Portable.Graphics.Media
{
    public class TransformGroup : Transform
    {
        private readonly List<Transform> _children = new List<Transform>();

        public List<Transform> Children
        {
            get { return _children; }
        }
    }
}

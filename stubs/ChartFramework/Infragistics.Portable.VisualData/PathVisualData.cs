// Stand-in for the chart engine's PathVisualData: an exported path shape.
using System;
using System.Collections.Generic;
using System.Text;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Point = Infragistics.Portable.Point;
using Rect = Infragistics.Portable.Rect;
using Size = Infragistics.Portable.Size;

namespace Infragistics.Portable.VisualData
{
    public class PathVisualData : PrimitiveVisualData
    {
        public PathVisualData(string name, Path path)
            : base(name)
        {
            this.Path = path;
        }

        public Path Path { get; private set; }

        public override string Type
        {
            get { return "Path"; }
        }
    }
}

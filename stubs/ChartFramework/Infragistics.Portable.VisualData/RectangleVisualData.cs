// Stand-in for the chart engine's RectangleVisualData: an exported rectangle shape.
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
    public class RectangleVisualData : PrimitiveVisualData
    {
        public RectangleVisualData(string name, Rectangle rectangle)
            : base(name)
        {
            this.Rectangle = rectangle;
        }

        public Rectangle Rectangle { get; private set; }

        public override string Type
        {
            get { return "Rectangle"; }
        }
    }
}

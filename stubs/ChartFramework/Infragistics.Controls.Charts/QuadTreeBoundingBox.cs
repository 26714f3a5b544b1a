// Stand-in for the chart engine's QuadTreeBoundingBox: a rectangle stored in the callout quad tree.
using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Controls.Charts.Util;
using Infragistics.Portable.Graphics.Shapes;
using Point = Infragistics.Portable.Point;
using Rect = Infragistics.Portable.Rect;
using Size = Infragistics.Portable.Size;

namespace Infragistics.Controls.Charts
{
    internal class QuadTreeBoundingBox
    {
        public double CenterX { get; set; }

        public double CenterY { get; set; }

        public double HalfWidth { get; set; }

        public double HalfHeight { get; set; }

        public CalloutAnnotation Data { get; set; }
    }
}

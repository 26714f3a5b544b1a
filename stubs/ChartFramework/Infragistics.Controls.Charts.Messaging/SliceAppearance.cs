// Stand-in for the chart engine's SliceAppearance: the colours a slice is drawn with, carried in slice messages.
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

namespace Infragistics.Controls.Charts.Messaging
{
    internal class SliceAppearance
    {
        public PointCollection Points { get; set; }

        public Point Offset { get; set; }

        public double Opacity { get; set; }

        public Brush Fill { get; set; }

        public Brush Outline { get; set; }

        public Style Style { get; set; }

        public double OutlineThickness { get; set; }

        public bool HasInnerLabel { get; set; }

        public object InnerLabel { get; set; }

        public Point InnerLabelPosition { get; set; }

        public Rect InnerLabelBounds { get; set; }

        public Visibility Visibility { get; set; }
    }
}

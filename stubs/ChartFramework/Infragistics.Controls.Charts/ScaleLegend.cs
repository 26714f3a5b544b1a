// Stand-in for the chart engine's ScaleLegend: a legend that shows a size or brush scale.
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
    internal class ScaleLegend : LegendBase
    {
        internal override Infragistics.Win.DataVisualization.LegendBase CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.UltraScaleLegend(this);
        }

        internal override LegendBaseView CreateView()
        {
            return new ScaleLegendView(this);
        }

        private class ScaleLegendView : LegendBaseView
        {
            public ScaleLegendView(ScaleLegend model)
                : base(model)
            {
            }
        }
    }
}

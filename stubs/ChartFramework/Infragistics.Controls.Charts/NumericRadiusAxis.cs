// Stand-in for the chart engine's NumericRadiusAxis: the numeric radius axis of polar and radial charts.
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
    internal class NumericRadiusAxis : NumericAxisBase
    {
        public double GetScaledValue(double unscaledValue)
        {
            return this.GetScaledValue(unscaledValue, new ScalerParams(new Rect(0, 0, 1, 1), this.ViewportRect, this.IsInverted));
        }

        public double ActualRadiusExtentScale { get; set; }

        public double ActualInnerRadiusExtentScale { get; set; }

        public double InnerRadiusExtentScale { get; set; }

        public double RadiusExtentScale { get; set; }
    }
}

// Stand-in for the chart engine's NumericAngleAxis: the numeric angle axis of polar charts.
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
    internal class NumericAngleAxis : NumericAxisBase
    {
        public double StartAngleOffset { get; set; }

        public double GetScaledAngle(double unscaledAngle)
        {
            return default(double);
        }

        public double GetUnscaledAngle(double scaledAngle)
        {
            return default(double);
        }
    }
}

// Stand-in for the chart engine's NumericXAxis: the horizontal numeric axis.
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
    internal class NumericXAxis : StraightNumericAxisBase
    {
        public void ScrollRangeIntoView(double minimum, double maximum)
        {
        }
    }
}

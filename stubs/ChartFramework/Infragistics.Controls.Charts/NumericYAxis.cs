// Stand-in for the chart engine's NumericYAxis: the vertical numeric axis.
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
    internal class NumericYAxis : StraightNumericAxisBase
    {
        internal virtual double ClampValue(double value, ScalerParams p)
        {
            return default(double);
        }

        protected internal virtual NumericScaler CreateScalerOverride()
        {
            return default(NumericScaler);
        }

        protected internal virtual AxisRange GetAxisRange()
        {
            return default(AxisRange);
        }

        internal virtual NumericAxisRenderer InstantiateRenderer(AxisLabelManager labelManager)
        {
            return default(NumericAxisRenderer);
        }

        public void ScrollRangeIntoView(double minimum, double maximum)
        {
        }
    }
}

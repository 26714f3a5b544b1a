/*
 * Scales a vertical axis in percent change from each series' reference value rather than in raw
 * values. GetAxisRange turns every series' raw minimum and maximum into percentages below and
 * above its own reference, so the axis bounds hold percentages. ClampValue maps a raw value
 * through the same percentage to keep it inside those bounds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	[TSWidgetIncludeDepends("System.Collections.Generic.IList`1")]
    internal class PercentChangeYAxis : NumericYAxis
    {
        #region Base class overrides

        #region CreateExternalObject

        /// <summary>
        /// Returns an instance of the external object representation of this object.
        /// </summary>
        /// <returns>Returns an instance of the external object representation of this object.</returns>
        internal override Infragistics.Win.DataVisualization.Axis CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.PercentChangeYAxis(this);
        }

        #endregion 

        #region CreateScalerOverride
        protected internal override NumericScaler CreateScalerOverride()
        {
            return new VerticalPercentChangeScaler(this);
        }
        #endregion

        #region GetRange
        protected internal override AxisRange GetAxisRange()
        {
            // The bounds start inverted so that the first contributing series sets them; if no
            // series contributes, these extreme values are returned as the range.
            double min = double.MaxValue;
            double max = double.MinValue;
            foreach (Series s in this.DirectSeries())
            {
                AxisRange r = s.GetRange(this);
                if (r != null)
                {
                    double refVal = s.GetReferenceValue();
                    // A NaN or zero reference is skipped because the percentage divides by it.
                    if (!double.IsNaN(refVal) && refVal != 0)
                    {
                        double above = r.Maximum - refVal;
                        double below = refVal - r.Minimum;
                        // For reference 50 and raw range 40 to 60, above and below are both 10,
                        // giving 20 percent each and an axis range of -20 to 20.
                        double aboveP = Math.Abs(above / refVal * 100);
                        double belowP = Math.Abs(below / refVal * 100);
                        min = Math.Min(min, - belowP);
                        max = Math.Max(max, aboveP);
                    }
                }
            }
            return new AxisRange(min, max);
        }
        #endregion

        #region InstantiateRenderer

        internal override NumericAxisRenderer InstantiateRenderer(AxisLabelManager labelManager)
        {
            return new PercentChangeAxisRenderer(labelManager);
        }

        #endregion

        internal override double ClampValue(double value, ScalerParams p)
        {
            // For reference 200 and value 250, pct is 25; with ActualMaximumValue 20 the method
            // returns 20 / 100 * 200 + 200 = 240.
            double pct = (value - p.ReferenceValue) / p.ReferenceValue * 100d;
            if (pct < this.ActualMinimumValue)
            {
                return this.ActualMinimumValue / 100d * p.ReferenceValue + p.ReferenceValue;
            }
            else if (pct > this.ActualMaximumValue)
            {
                return this.ActualMaximumValue / 100d * p.ReferenceValue + p.ReferenceValue;
            }

            return value;
        }
        #endregion // Base class overrides
    }
}

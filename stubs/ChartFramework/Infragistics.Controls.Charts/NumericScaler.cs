// Stand-in for the chart engine's NumericScaler: the base of numeric scalers (value to pixel).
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
    internal abstract class NumericScaler
    {
        public virtual double GetScaledValue(double unscaledValue, Rect windowRect, Rect viewportRect, bool isInverted)
        {
            return default(double);
        }

        public virtual double GetUnscaledValue(double scaledValue, Rect windowRect, Rect viewportRect, bool isInverted)
        {
            return default(double);
        }

        public virtual void CalculateRange(NumericAxisBase target, double minimumValue, double maximumValue, out double actualMinimumValue, out double actualMaximumValue)
        {
            actualMinimumValue = default;
            actualMaximumValue = default;
        }

        public virtual void GetScaledBucketValueList(IList<double[]> unscaledValues, IList<int> bucketIndexes, int startIndex, int count, ScalerParams p)
        {
        }

        public virtual double GetScaledValue(double unscaledValue, ScalerParams p)
        {
            return default(double);
        }

        public virtual void GetScaledValueList(IList<double> unscaledValues, int startIndex, int count, ScalerParams p)
        {
        }

        public virtual double GetUnscaledValue(double scaledValue, ScalerParams p)
        {
            return default(double);
        }

        protected virtual void OnPropertyChanged(string propertyName, object oldValue, object newValue)
        {
        }

        public static Rect UnitRect
        {
            get { return new Rect(0, 0, 1, 1); }
        }

        public void SetActualMaximumValue(double value)
        {
        }

        public void SetActualMinimumValue(double value)
        {
        }

        public double ActualRange { get; set; }

        public double CachedActualMinimumValue { get; set; }

        public double ActualMinimumValue { get; set; }

        public double ActualMaximumValue { get; set; }

        public const string ActualMinimumValuePropertyName = "ActualMinimumValue";

        public const string ActualMaximumValuePropertyName = "ActualMaximumValue";
    }
}

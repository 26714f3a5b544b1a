// Stand-in for the chart engine's ValueBrushScale: picks a brush from its Brushes by where a value falls between a minimum and a maximum (linear or logarithmic).
using System;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal class ValueBrushScale : BrushScale
    {
        public ValueBrushScale()
        {
            this.MinimumValue = double.NaN;
            this.MaximumValue = double.NaN;
            this.LogarithmBase = 10;
        }

        public bool IsLogarithmic { get; set; }

        public int LogarithmBase { get; set; }

        public double MinimumValue { get; set; }

        public double MaximumValue { get; set; }

        // The brush for a value; the range is MinimumValue..MaximumValue, or the column's own range where those are NaN.
        public Brush GetBrushByValue(double value, IFastItemColumn<double> valueColumn)
        {
            if (this.Brushes == null || this.Brushes.Count == 0 || double.IsNaN(value))
            {
                return null;
            }

            double minimum = this.MinimumValue;
            double maximum = this.MaximumValue;
            if (double.IsNaN(minimum) && valueColumn != null)
            {
                minimum = valueColumn.Minimum;
            }

            if (double.IsNaN(maximum) && valueColumn != null)
            {
                maximum = valueColumn.Maximum;
            }

            if (double.IsNaN(minimum) || double.IsNaN(maximum) || value < minimum || value > maximum)
            {
                return null;
            }

            double fraction;
            if (this.IsLogarithmic && minimum > 0 && this.LogarithmBase > 1)
            {
                double logBase = Math.Log(this.LogarithmBase);
                double logMin = Math.Log(minimum) / logBase;
                double logMax = Math.Log(maximum) / logBase;
                double logValue = Math.Log(Math.Max(value, minimum)) / logBase;
                fraction = logMax == logMin ? 0.0 : (logValue - logMin) / (logMax - logMin);
            }
            else
            {
                fraction = maximum == minimum ? 0.0 : (value - minimum) / (maximum - minimum);
            }

            int index = (int)Math.Round(fraction * (this.Brushes.Count - 1));
            index = Math.Max(0, Math.Min(this.Brushes.Count - 1, index));
            return this.Brushes[index];
        }
    }
}

// Stand-in for the chart engine's ValueOverlay: a series that draws a line at one value of an axis, with an optional axis annotation.
using System.Globalization;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal class ValueOverlay : Series
    {
        public ValueOverlay()
        {
            this.DefaultStyleKey = typeof(ValueOverlay);
            this.AxisAnnotationInterpolatedValuePrecision = -1;
            this.AxisAnnotationPaddingLeft = double.NaN;
            this.AxisAnnotationPaddingTop = double.NaN;
            this.AxisAnnotationPaddingRight = double.NaN;
            this.AxisAnnotationPaddingBottom = double.NaN;
            this.AxisAnnotationBackgroundCornerRadius = double.NaN;
            this.AxisAnnotationStrokeThickness = double.NaN;
        }

        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.ValueOverlay(this);
        }

        protected override SeriesView CreateView()
        {
            return new ValueOverlayView(this);
        }

        public Axis Axis { get; set; }

        public double Value { get; set; }

        public bool IsAxisAnnotationEnabled { get; set; }

        public AxisFormatLabelHandler AxisAnnotationFormatLabel { get; set; }

        public Brush AxisAnnotationBackground { get; set; }

        public double AxisAnnotationBackgroundCornerRadius { get; set; }

        public int AxisAnnotationInterpolatedValuePrecision { get; set; }

        public Brush AxisAnnotationOutline { get; set; }

        public double AxisAnnotationPaddingBottom { get; set; }

        public double AxisAnnotationPaddingLeft { get; set; }

        public double AxisAnnotationPaddingRight { get; set; }

        public double AxisAnnotationPaddingTop { get; set; }

        public double AxisAnnotationStrokeThickness { get; set; }

        public Brush AxisAnnotationTextColor { get; set; }

        // The label of the overlay's own value.
        public string LabelResolved
        {
            get { return this.GetLabel(this.Value); }
        }

        // The axis annotation text of a value: the format handler's text when one is set, otherwise the number itself.
        public string GetLabel(double value)
        {
            if (this.AxisAnnotationFormatLabel != null)
            {
                object label = this.AxisAnnotationFormatLabel(value);
                return label != null ? label.ToString() : null;
            }

            if (this.AxisAnnotationInterpolatedValuePrecision >= 0)
            {
                return value.ToString("F" + this.AxisAnnotationInterpolatedValuePrecision, CultureInfo.CurrentCulture);
            }

            return value.ToString(CultureInfo.CurrentCulture);
        }
    }
}

// Stand-in for the chart engine's shape: the base of the drawn elements (fill, stroke and dash settings).
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Graphics.Shapes
{
    public abstract class Shape : FrameworkElement
    {
        public Style Style { get; set; }

        public Brush Fill { get; set; }

        public Brush Stroke { get; set; }

        public double StrokeThickness { get; set; }

        public DoubleCollection StrokeDashArray { get; set; }

        public double StrokeDashOffset { get; set; }

        public PenLineCap StrokeDashCap { get; set; }

        public PenLineCap StrokeStartLineCap { get; set; }

        public PenLineCap StrokeEndLineCap { get; set; }

        public PenLineJoin StrokeLineJoin { get; set; }

        public double StrokeMiterLimit { get; set; }
    }
}

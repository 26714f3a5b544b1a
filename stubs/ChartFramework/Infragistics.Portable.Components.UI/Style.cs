// Stand-in for the chart engine's element style: the fill, stroke, thickness and opacity set on a drawn element.
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Components.UI
{
    public class Style
    {
        public Style()
        {
            this.StrokeThickness = double.NaN;
            this.Opacity = double.NaN;
        }

        public Brush Fill { get; set; }

        public Brush Stroke { get; set; }

        public double StrokeThickness { get; set; }

        public double Opacity { get; set; }
    }
}

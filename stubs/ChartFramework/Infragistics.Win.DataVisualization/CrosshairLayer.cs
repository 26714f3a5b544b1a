// Stand-in for the chart engine's public CrosshairLayer wrapper: the layer that draws crosshair lines where the mouse hovers.
namespace Infragistics.Win.DataVisualization
{
    public class CrosshairLayer : AnnotationLayer
    {
        public CrosshairLayer()
            : this(new Infragistics.Controls.Charts.CrosshairLayer())
        {
        }

        internal CrosshairLayer(Infragistics.Controls.Charts.CrosshairLayer impl)
            : base(impl)
        {
        }
    }
}

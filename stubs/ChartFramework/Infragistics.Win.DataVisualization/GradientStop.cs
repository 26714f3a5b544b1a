// Stand-in for the chart engine's colour stop of the public gradient brush of the Windows Forms charts.
using System.Drawing;

namespace Infragistics.Win.DataVisualization
{

    public class GradientStop
    {
        public GradientStop()
        {
        }

        public GradientStop(Color color, double offset)
        {
            this.Color = color;
            this.Offset = offset;
        }

        public Color Color { get; set; }

        public double Offset { get; set; }
    }
}

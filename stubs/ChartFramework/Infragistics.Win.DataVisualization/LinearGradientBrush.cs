// Stand-in for the chart engine's public gradient brush of the Windows Forms charts: colour stops blended along a line.
using System.Collections.Generic;

namespace Infragistics.Win.DataVisualization
{

    public class LinearGradientBrush : Brush
    {
        private readonly List<GradientStop> _gradientStops = new List<GradientStop>();

        public LinearGradientBrush()
        {
        }

        public List<GradientStop> GradientStops
        {
            get { return this._gradientStops; }
        }
    }
}

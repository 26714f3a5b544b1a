// Stand-in for the chart engine's public ScatterTriangulationSeries wrapper: the base of the scatter area and contour series wrappers.
using System;

namespace Infragistics.Win.DataVisualization
{
    public abstract class ScatterTriangulationSeries : Series
    {
        internal ScatterTriangulationSeries(Infragistics.Controls.Charts.ScatterTriangulationSeries impl)
            : base(impl)
        {
        }

        internal new Infragistics.Controls.Charts.ScatterTriangulationSeries Implementation
        {
            get { return (Infragistics.Controls.Charts.ScatterTriangulationSeries)this._implementation; }
        }
    }
}

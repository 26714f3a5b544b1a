// Stand-in for the chart engine's RenderRequestedEventHandler: RenderRequestedEventHandler delegate of the chart wrappers (axis render requests).
using System;

namespace Infragistics.Win.DataVisualization
{
    public delegate void RenderRequestedEventHandler(object sender, RenderRequestedEventArgs e);
}

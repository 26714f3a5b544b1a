// Stand-in for the chart engine's handler of the custom map tile source's GetTileImageUri event.
using System;

namespace Infragistics.Win.DataVisualization
{
    public delegate void GetTileImageUriEventHandler(object sender, GetTileImageUriArgs e);
}

// Stand-in for the chart engine's settings of the serialization of a series' points.
using System;

namespace Infragistics.Portable.Charts.VisualData
{
    public class GetPointsSettings
    {
        public bool IgnoreFigureSourceData { get; set; }
    }
}

// Stand-in for the chart engine's pie/doughnut label position, public mirror of the internal chart enum Infragistics.Controls.Charts.LabelsPosition.
using System;

namespace Infragistics.Win.DataVisualization
{
    public enum LabelsPosition
    {
        None,
        Center,
        InsideEnd,
        OutsideEnd,
        BestFit
    }
}

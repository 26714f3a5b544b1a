// Stand-in for the chart engine's label panel of a horizontal axis.
using System;

namespace Infragistics.Controls.Charts
{
    internal class HorizontalAxisLabelPanel : AxisLabelPanelBase
    {
        public HorizontalAxisLabelPanel()
        {
        }
    }
}

// Stand-in for the chart engine's series that plots unknown values by a set mode.
using System;

namespace Infragistics.Controls.Charts
{
    internal interface IUnknownValuePlotting
    {
        UnknownValuePlotting UnknownValuePlotting { get; set; }
    }
}

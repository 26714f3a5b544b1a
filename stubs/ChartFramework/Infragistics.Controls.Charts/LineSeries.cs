// Stand-in for the chart engine's line series.
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal class LineSeries : HorizontalAnchoredCategorySeries, IUnknownValuePlotting
    {
        public UnknownValuePlotting UnknownValuePlotting { get; set; }
    }
}

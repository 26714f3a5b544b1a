// Stand-in for the chart engine's base of financial overlays (bands drawn over the price series).
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal abstract class FinancialOverlay : FinancialSeries
    {
        public int IgnoreFirst { get; set; }
    }
}

// Stand-in for the chart engine's financial price series (candles or OHLC bars).
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal class FinancialPriceSeries : FinancialSeries
    {
        public PriceDisplayType DisplayType { get; set; }

        public Brush NegativeOutline { get; set; }

        public string OpenMemberAsLegendLabel { get; set; }

        public string OpenMemberAsLegendUnit { get; set; }

        public string HighMemberAsLegendLabel { get; set; }

        public string HighMemberAsLegendUnit { get; set; }

        public string LowMemberAsLegendLabel { get; set; }

        public string LowMemberAsLegendUnit { get; set; }

        public string CloseMemberAsLegendLabel { get; set; }

        public string CloseMemberAsLegendUnit { get; set; }

        public Brush TrendLineBrush { get; set; }

        public Brush ActualTrendLineBrush
        {
            get { return this.TrendLineBrush; }
        }

        public DoubleCollection TrendLineDashArray { get; set; }

        public int TrendLinePeriod { get; set; }

        public double TrendLineThickness { get; set; }

        public TrendLineType TrendLineType { get; set; }

        public int TrendLineZIndex { get; set; }
    }
}

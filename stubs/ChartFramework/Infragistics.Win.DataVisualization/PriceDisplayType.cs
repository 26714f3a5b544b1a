// Stand-in for the chart engine's PriceDisplayType: public mirror of the engine PriceDisplayType enum (same values).
using System;

namespace Infragistics.Win.DataVisualization
{
    public enum PriceDisplayType
    {
        Candlestick = 0,
        OHLC = 1
    }
}

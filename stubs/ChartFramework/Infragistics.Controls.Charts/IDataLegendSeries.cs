// Stand-in for the chart engine's series that a data legend can show.
using Infragistics.Portable.Components.Data;

namespace Infragistics.Controls.Charts
{
    internal interface IDataLegendSeries
    {
        object Title { get; }

        string DataLegendKey { get; }

        int Index { get; }

        bool IsValueOverlay { get; }

        LegendItemBadgeShape LegendItemBadgeShape { get; set; }

        string GetDataLegendBadgeShapeAndMarker();

        object GetDataLegendSeriesContextAt(double worldPositionX, double worldPositionY);

        object GetDataLegendBadgeContext();

        DataTemplate GetDataLegendBadge();

        string GetDataLegendSeriesTitle();

        object GetDataLegendAxisLabelFromCursorPosition(double worldPositionX, double worldPositionY);
    }
}

// Stand-in for the chart engine's data legend told about the series of its target.
namespace Infragistics.Controls.Charts
{
    internal interface IDataLegend
    {
        object Target { get; set; }

        string[] IncludedSeries { get; set; }

        double TargetCursorPositionX { get; set; }

        double TargetCursorPositionY { get; set; }

        double PixelScalingRatio { get; set; }

        void NotifySeriesCollectionChanged();

        void NotifySeriesDataChanged();

        void NotifyVisualPropertiesChanged(IDataLegendSeries series);

        void UpdatePropertyByName(string propertyName, object value);
    }
}

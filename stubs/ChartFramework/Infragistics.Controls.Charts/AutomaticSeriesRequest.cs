// Stand-in for the chart engine's AutomaticSeriesRequest: a series a toolbar command asks the chart to show, with its purpose.
namespace Infragistics.Controls.Charts
{
    internal class AutomaticSeriesRequest
    {
        public AutomaticSeriesPurpose Purpose { get; set; }

        public bool IsOverlay { get; set; }

        public Series Series { get; set; }
    }
}

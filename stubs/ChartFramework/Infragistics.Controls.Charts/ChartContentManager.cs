// Stand-in for the chart engine's ChartContentManager: keeps the container and main rendering context a chart's content is refreshed into.
using Infragistics.Controls;

namespace Infragistics.Controls.Charts
{
    internal class ChartContentManager
    {
        private readonly SeriesViewer _owner;

        public ChartContentManager(SeriesViewer owner)
        {
            this._owner = owner;
        }

        public SeriesViewer Owner
        {
            get { return this._owner; }
        }

        public object Container { get; set; }

        public RenderingContext MainContext { get; set; }
    }
}

// Stand-in for the chart engine's StackedSeriesManager: keeps the visual fragment series of a stacked series.
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    internal class StackedSeriesManager
    {
        private readonly List<Series> _seriesVisual = new List<Series>();

        public List<Series> SeriesVisual
        {
            get { return this._seriesVisual; }
        }

        public void UpdateResolution()
        {
        }
    }
}

// Stand-in for the chart engine's description type SeriesViewerDescription: the description of a SeriesViewer, a bag of its property values.
using System;

namespace Infragistics.Win.Description
{
    public abstract class SeriesViewerDescription : Description
    {
        public override string Type
        {
            get { return "SeriesViewer"; }
        }
    }
}

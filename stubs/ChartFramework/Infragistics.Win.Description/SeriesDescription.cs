// Stand-in for the chart engine's description type SeriesDescription: the description of a Series, a bag of its property values.
using System;

namespace Infragistics.Win.Description
{
    public abstract class SeriesDescription : Description
    {
        public override string Type
        {
            get { return "Series"; }
        }
    }
}

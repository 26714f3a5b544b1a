// Stand-in for the chart engine's description type RadialBaseDescription: the description of a RadialBase, a bag of its property values.
using System;

namespace Infragistics.Win.Description
{
    public abstract class RadialBaseDescription : SeriesDescription
    {
        public override string Type
        {
            get { return "RadialBase"; }
        }
    }
}

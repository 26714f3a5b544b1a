// Stand-in for the chart engine's description type PointDescription: the description of a Point, a bag of its property values.
using System;

namespace Infragistics.Win.Description
{
    public class PointDescription : Description
    {
        public override string Type
        {
            get { return "Point"; }
        }
    }
}

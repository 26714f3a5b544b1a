// Stand-in for the chart engine's description type NumericAxisBaseDescription: the description of a NumericAxisBase, a bag of its property values.
using System;

namespace Infragistics.Win.Description
{
    public abstract class NumericAxisBaseDescription : Description
    {
        public override string Type
        {
            get { return "NumericAxisBase"; }
        }
    }
}

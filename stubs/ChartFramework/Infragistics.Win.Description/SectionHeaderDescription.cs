// Stand-in for the chart engine's description type SectionHeaderDescription: the description of a SectionHeader, a bag of its property values.
using System;

namespace Infragistics.Win.Description
{
    public class SectionHeaderDescription : HeaderDescription
    {
        public override string Type
        {
            get { return "SectionHeader"; }
        }
    }
}

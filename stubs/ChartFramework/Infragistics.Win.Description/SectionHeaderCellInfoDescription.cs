// Stand-in for the chart engine's description type SectionHeaderCellInfoDescription: the description of a SectionHeaderCellInfo, a bag of its property values.
using System;

namespace Infragistics.Win.Description
{
    public class SectionHeaderCellInfoDescription : CellInfoDescription
    {
        public override string Type
        {
            get { return "SectionHeaderCellInfo"; }
        }
    }
}

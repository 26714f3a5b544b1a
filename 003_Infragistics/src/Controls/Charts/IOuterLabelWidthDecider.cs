/*
 * Chooses one width for outer labels from the whole column of label infos, rather than one width
 * per label.
 */
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Infragistics.Analyzers.Releases", "IG003:Suffix names of public interfaces following the conventions defined by Microsoft for interfaces", Justification = "<Pending>")]
    internal interface IOuterLabelWidthDecider
    {
        double DecideWidth(ObjectColumn labelinfos);
    }
}

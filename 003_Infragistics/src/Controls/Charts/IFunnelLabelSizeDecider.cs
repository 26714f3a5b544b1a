/*
 * Chooses the label size for one funnel slice from that slice's info, with the inner flag choosing
 * between the inner and outer label case.
 */
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Infragistics.Analyzers.Releases", "IG003:Suffix names of public interfaces following the conventions defined by Microsoft for interfaces", Justification = "<Pending>")]
    internal interface IFunnelLabelSizeDecider
    {
        Size DecideLabelSize(SliceInfo sliceInfo, bool inner);
    }
}

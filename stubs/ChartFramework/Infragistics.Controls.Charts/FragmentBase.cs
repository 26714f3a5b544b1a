// Stand-in for the chart engine's base of the fragments of a stacked series (one fragment per stacked value column).
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal abstract class FragmentBase : HorizontalAnchoredCategorySeries
    {
        public StackedSeriesBase ParentSeries { get; set; }

        public StackedFragmentSeries LogicalSeriesLink { get; set; }
    }
}

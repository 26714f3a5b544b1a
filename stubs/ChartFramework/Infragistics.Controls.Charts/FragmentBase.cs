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

        protected bool TestOverPoly(Point position, PathGeometry data)
        {
            return this.SeriesInteractionManager != null && this.SeriesInteractionManager.TestOverPoly(this, position, data);
        }

        protected bool TestNearStroke(Point position, bool isFinger, PathGeometry data)
        {
            return this.SeriesInteractionManager != null && this.SeriesInteractionManager.TestNearStroke(this, position, isFinger, data);
        }
    }
}

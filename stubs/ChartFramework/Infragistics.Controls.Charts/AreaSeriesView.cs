// Stand-in for the chart engine's AreaSeriesView: the view of an area series.
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal class AreaSeriesView : AnchoredCategorySeriesView
    {
        public AreaSeriesView(AreaSeries model)
            : base(model)
        {
            this.AreaModel = model;
        }

        protected internal AreaSeries AreaModel { get; private set; }

        // The stand-in keeps no area figures of its own, so there is nothing to clear.
        public void ClearAreaLines()
        {
        }

    }
}

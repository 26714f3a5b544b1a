// Stand-in for the chart engine's AnchoredCategorySeriesView: the view of an anchored category series.
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    internal class AnchoredCategorySeriesView : CategorySeriesView
    {
        public AnchoredCategorySeriesView(AnchoredCategorySeries model)
            : base(model)
        {
            this.AnchoredModel = model;
        }

        protected internal AnchoredCategorySeries AnchoredModel { get; private set; }

        internal List<Rectangle> VisibleColumns { get; set; }

        // The stand-in keeps no marker shapes, so a marker has empty bounds.
        internal Rect GetMarkerBoundingBox(int index)
        {
            return new Rect(0, 0, 0, 0);
        }

        internal ITrendLineManager TrendLineManager { get; set; }
    }
}

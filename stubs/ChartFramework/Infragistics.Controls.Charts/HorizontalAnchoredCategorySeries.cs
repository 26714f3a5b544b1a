// Stand-in for the chart engine's base of category series anchored to one value and drawn along a horizontal category axis.
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal abstract class HorizontalAnchoredCategorySeries : AnchoredCategorySeries
    {
        public CategoryAxisBase XAxis { get; set; }

        public NumericYAxis YAxis { get; set; }

        internal override Axis GetXAxis()
        {
            return this.XAxis;
        }

        internal override Axis GetYAxis()
        {
            return this.YAxis;
        }

        internal override void SetXAxis(Axis xAxis)
        {
            this.XAxis = xAxis as CategoryAxisBase;
        }

        internal override void SetYAxis(Axis yAxis)
        {
            this.YAxis = yAxis as NumericYAxis;
        }
    }
}

// Stand-in for the chart engine's base of category series anchored to one value and drawn along a horizontal category axis.
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal abstract class HorizontalAnchoredCategorySeries : AnchoredCategorySeries
    {
        private IHorizontalAnchoredCategorySeriesInteractionManager _horizontalAnchoredCategorySeriesInteractionManager;

        public CategoryAxisBase XAxis { get; set; }

        public NumericYAxis YAxis { get; set; }

        internal IHorizontalAnchoredCategorySeriesInteractionManager HorizontalAnchoredCategorySeriesInteractionManager
        {
            get
            {
                if (this._horizontalAnchoredCategorySeriesInteractionManager == null)
                {
                    this._horizontalAnchoredCategorySeriesInteractionManager =
                        (IHorizontalAnchoredCategorySeriesInteractionManager)DVContainer.Instance.CreateInstance(typeof(IHorizontalAnchoredCategorySeriesInteractionManager), () => this.Res.DataChart_InteractivityNotLoaded);
                }
                return this._horizontalAnchoredCategorySeriesInteractionManager;
            }
        }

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

        protected bool TestAreaOver(Point position, Point snapPosition, bool isFinger)
        {
            IHorizontalAnchoredCategorySeriesInteractionManager manager = this.HorizontalAnchoredCategorySeriesInteractionManager;
            return manager != null && manager.TestAreaOver(this, this.YAxis, position, snapPosition, isFinger);
        }
    }
}

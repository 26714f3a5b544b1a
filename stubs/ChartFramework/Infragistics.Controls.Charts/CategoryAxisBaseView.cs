// Stand-in for the chart engine's CategoryAxisBaseView: the view of a category axis.
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal class CategoryAxisBaseView : AxisView
    {
        public CategoryAxisBaseView(CategoryAxisBase model)
            : base(model)
        {
            this.CategoryModel = model;
        }

        protected CategoryAxisBase CategoryModel { get; private set; }
    }
}

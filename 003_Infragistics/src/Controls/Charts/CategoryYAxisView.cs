/*
 * Holds the view for a category Y axis, keeping a typed reference to its model.
 */
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class CategoryYAxisView : CategoryAxisBaseView
    {
        #region Properties

        [Weak]
		protected CategoryYAxis YModel { get; set; }

        #endregion

        #region Constructor

        public CategoryYAxisView(CategoryYAxis model)
            : base(model)
        {
            this.YModel = model;
        }

        #endregion

        #region Overrides

        public override void OnInit()
        {
            base.OnInit();

            // After base initialization, the category-axis default tick length replaces the
            // model's tick length.
            this.Model.TickLength = AxisDefaults.CategoryAxis_TickLength;
        }
        #endregion
    }
}

/*
 * Creates the view for a financial legend model and gives it a view manager bound to this view.
 */
namespace Infragistics.Controls.Charts
{
    internal class FinancialLegendView : LegendBaseView
    {
        #region Constructors (1)

        public FinancialLegendView(FinancialLegend model)
            : base(model)
        {
            ViewManager = new FinancialLegendViewManager(this);
        }

        #endregion
    }
}

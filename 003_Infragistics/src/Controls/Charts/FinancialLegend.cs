/*
 * Shows a legend for financial series that keeps the visuals of a FinancialLegendView in step with
 * its Children collection, wraps itself in an external FinancialLegend object, and reports itself
 * as financial.
 */
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    internal class FinancialLegend : LegendBase
    {

        internal override Infragistics.Win.DataVisualization.LegendBase CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.FinancialLegend(this);
        }


		internal override LegendBaseView CreateView()
        {
            return new FinancialLegendView(this);
        }

        /// <summary>
        /// Relies on View being the FinancialLegendView made by CreateView; any other view type
        /// makes this cast throw.
        /// </summary>
        FinancialLegendView FinancialView { get { return (FinancialLegendView)this.View; } }

        public FinancialLegend()
        {
            DefaultStyleKey = typeof(FinancialLegend);
            this.Children.CollectionChanged += (o, e) =>
                {
                    // Old items are removed before new ones are added, so on a replace the old
                    // visual is gone before its replacement arrives.
                    if (e.OldItems != null)
                    {
                        foreach (object item in e.OldItems)
                        {
                            this.FinancialView.RemoveItemVisual(item);
                        }
                    }
                    if (e.NewItems != null)
                    {
                        foreach (object item in e.NewItems)
                        {
                            this.FinancialView.AddItemVisual(item);
                        }
                    }
                };
        }



		/// <summary>
		/// Ignores the series and just appends, so items show in the order they arrive; the
		/// Children handler then adds the visual.
		/// </summary>
		protected internal override void AddChildInOrder(UIElement legendItem, Infragistics.Controls.Charts.ILegendSeries series)
        {
            Children.Add(legendItem);
        }

        public override bool IsFinancial
        {
            get
            {
                return true;
            }
        }
	}
}

// Stand-in for the chart engine's view of a financial indicator.
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    internal class FinancialIndicatorView : FinancialSeriesView
    {
        public FinancialIndicatorView(FinancialIndicator model)
            : base(model)
        {
            this.IndicatorModel = model;
        }

        protected internal FinancialIndicator IndicatorModel { get; set; }
    }
}

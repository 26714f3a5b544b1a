// Stand-in for the chart engine's CustomIndicator: a financial indicator computed by user code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
    internal class CustomIndicator : StrategyBasedIndicator
    {
        internal override Infragistics.Win.DataVisualization.Series CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.CustomIndicator(this);
        }

        // Raised to let user code fill the indicator column.
        public event FinancialEventHandler Indicator;

        // Raised to let user code name the columns the indicator is based on.
        public event FinancialEventHandler BasedOnColumns;

        protected void RaiseIndicator(FinancialEventArgs e)
        {
            if (this.Indicator != null)
            {
                this.Indicator(this, e);
            }
        }

        protected void RaiseBasedOnColumns(FinancialEventArgs e)
        {
            if (this.BasedOnColumns != null)
            {
                this.BasedOnColumns(this, e);
            }
        }
    }
}

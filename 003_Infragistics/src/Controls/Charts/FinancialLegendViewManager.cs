/*
 * Binds a financial legend view to the base legend view manager, adding no behavior of its own.
 */
#nullable enable
using System;
using Double = System.Double;

namespace Infragistics.Controls.Charts
{
    internal class FinancialLegendViewManager : LegendBaseViewManager
    {
        public FinancialLegendViewManager(FinancialLegendView owner)
            : base(owner)
        {

        }
    }
}

/*
 * Wraps an internal funnel data context and exposes its Item and Index as read-only, reading the
 * wrapped context on every access.
 */
using System;

namespace Infragistics.Win.DataVisualization
{
    public class FunnelChartDataContext
    {
        private Controls.Charts.FunnelDataContext context;

        internal FunnelChartDataContext( Controls.Charts.FunnelDataContext context )
        {
            this.context = context;
        } 

        public object Item
        {
            get { return context.Item; }
        }

        public int Index
        {
            get { return context.Index; }
        }
    }
}

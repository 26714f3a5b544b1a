/*
 * Wraps a chart range area series as a sealed HorizontalRangeCategorySeries with no settings of
 * its own. The constructor creates the inner series, Implementation narrows its type, and Reset
 * only calls the base.
 */
using Infragistics.Win.DataVisualization;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public sealed class RangeAreaSeries : HorizontalRangeCategorySeries
	{
		public RangeAreaSeries() : this(new Infragistics.Controls.Charts.RangeAreaSeries())
		{
		}
        internal RangeAreaSeries(Infragistics.Controls.Charts.RangeAreaSeries impl) : base(impl)
        {
        }

        internal new Infragistics.Controls.Charts.RangeAreaSeries Implementation
		{
			get { return (Infragistics.Controls.Charts.RangeAreaSeries)_implementation; }
		}

		
		public override void Reset()
		{
			base.Reset();
		}
	}
}

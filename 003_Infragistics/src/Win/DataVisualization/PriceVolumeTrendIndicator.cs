/*
 * Wraps a chart price volume trend indicator on StrategyBasedIndicator with no settings of its
 * own. The public constructor builds a new inner indicator, and Reset only delegates to the base.
 */
using Infragistics.Win.DataVisualization;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public class PriceVolumeTrendIndicator : StrategyBasedIndicator
	{
		public PriceVolumeTrendIndicator() : this(new Infragistics.Controls.Charts.PriceVolumeTrendIndicator())
		{
		}
        internal PriceVolumeTrendIndicator(Infragistics.Controls.Charts.PriceVolumeTrendIndicator impl) : base(impl)
        {
        }

        internal new Infragistics.Controls.Charts.PriceVolumeTrendIndicator Implementation
		{
			get { return (Infragistics.Controls.Charts.PriceVolumeTrendIndicator)_implementation; }
		}

		
		public override void Reset()
		{
			base.Reset();
		}
	}
}

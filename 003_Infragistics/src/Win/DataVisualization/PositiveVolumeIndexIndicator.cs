/*
 * Wraps a chart positive volume index indicator on StrategyBasedIndicator. It adds no settings:
 * the public constructor creates a fresh inner indicator, Implementation narrows its type, and
 * Reset simply runs the base reset.
 */
using Infragistics.Win.DataVisualization;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public class PositiveVolumeIndexIndicator : StrategyBasedIndicator
	{
		public PositiveVolumeIndexIndicator() : this(new Infragistics.Controls.Charts.PositiveVolumeIndexIndicator())
		{
		}
        internal PositiveVolumeIndexIndicator(Infragistics.Controls.Charts.PositiveVolumeIndexIndicator impl) : base(impl)
        {
        }

        internal new Infragistics.Controls.Charts.PositiveVolumeIndexIndicator Implementation
		{
			get { return (Infragistics.Controls.Charts.PositiveVolumeIndexIndicator)_implementation; }
		}

		
		public override void Reset()
		{
			base.Reset();
		}
	}
}

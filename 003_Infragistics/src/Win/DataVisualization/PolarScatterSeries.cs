/*
 * Wraps a chart polar scatter series directly on PolarBase, bypassing PolarLineSeriesBase. It has
 * no settings of its own, so Reset only runs the base reset and Implementation only narrows the
 * inner object's type.
 */
using Infragistics.Win.DataVisualization;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public sealed class PolarScatterSeries : PolarBase
	{
		public PolarScatterSeries() : this(new Infragistics.Controls.Charts.PolarScatterSeries())
		{
		}
        internal PolarScatterSeries(Infragistics.Controls.Charts.PolarScatterSeries impl) : base(impl)
        {
        }

        internal new Infragistics.Controls.Charts.PolarScatterSeries Implementation
		{
			get { return (Infragistics.Controls.Charts.PolarScatterSeries)_implementation; }
		}

		
		public override void Reset()
		{
			base.Reset();
		}
	}
}

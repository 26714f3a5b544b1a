/*
 * Wraps a chart point series as a sealed HorizontalAnchoredCategorySeries with no settings of its
 * own. Implementation only narrows the inner object's type, and Reset defers entirely to the base.
 */
using Infragistics.Win.DataVisualization;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public sealed class PointSeries : HorizontalAnchoredCategorySeries
	{
		public PointSeries() : this(new Infragistics.Controls.Charts.PointSeries())
		{
		}
        internal PointSeries(Infragistics.Controls.Charts.PointSeries impl) : base(impl)
        {
        }

        internal new Infragistics.Controls.Charts.PointSeries Implementation
		{
			get { return (Infragistics.Controls.Charts.PointSeries)_implementation; }
		}

		
		public override void Reset()
		{
			base.Reset();
		}
	}
}

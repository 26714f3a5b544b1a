/*
 * Abstract base for the polar line, area, spline and spline-area wrappers shown here. It adds no
 * settings, only a narrower Implementation type, and its Reset simply calls PolarBase.
 */
using Infragistics.Win.DataVisualization;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public abstract class PolarLineSeriesBase : PolarBase
	{
        internal PolarLineSeriesBase(Infragistics.Controls.Charts.PolarLineSeriesBase impl) : base(impl)
        {
        }

        internal new Infragistics.Controls.Charts.PolarLineSeriesBase Implementation
		{
			get { return (Infragistics.Controls.Charts.PolarLineSeriesBase)_implementation; }
		}

		
		public override void Reset()
		{
			base.Reset();
		}
	}
}

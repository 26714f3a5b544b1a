/*
 * Wraps a chart rate-of-change and momentum indicator on StrategyBasedIndicator and forwards its
 * integer Period to the inner object. The default of 14 appears in both ShouldSerializePeriod and
 * ResetPeriod, and Reset restores it before the base reset.
 */
using System.ComponentModel;

using Infragistics.Win.DataVisualization;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public class RateOfChangeAndMomentumIndicator : StrategyBasedIndicator
	{
		public RateOfChangeAndMomentumIndicator() : this(new Infragistics.Controls.Charts.RateOfChangeAndMomentumIndicator())
		{
		}
        internal RateOfChangeAndMomentumIndicator(Infragistics.Controls.Charts.RateOfChangeAndMomentumIndicator impl) : base(impl)
        {
        }

        internal new Infragistics.Controls.Charts.RateOfChangeAndMomentumIndicator Implementation
		{
			get { return (Infragistics.Controls.Charts.RateOfChangeAndMomentumIndicator)_implementation; }
		}
		
		[LocalizedDescription("LD_RateOfChangeAndMomentumIndicator_P_Period")]
		[LocalizedCategory("LC_Behavior")]
		public int Period
		{
			get
			{
				return this.Implementation.Period;
			}
			set
			{
				this.Implementation.Period = value;
			}
		}
		
		/// <summary>
		/// A Period of 14 is left out of designer code, while any other value, such as 10, is
		/// written.
		/// </summary>
		protected bool ShouldSerializePeriod()
		{
			return 14 != this.Period;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetPeriod()
		{
			this.Period = 14;
		}

		
		/// <summary>
		/// Resets Period first, then the inherited settings.
		/// </summary>
		public override void Reset()
		{
			this.ResetPeriod();
			base.Reset();
		}
	}
}

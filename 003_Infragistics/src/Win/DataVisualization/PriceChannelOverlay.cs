/*
 * Wraps a chart price channel overlay and forwards its integer Period to the inner object. The
 * default of 14 is written in two places, ShouldSerializePeriod and ResetPeriod. Reset restores it
 * before the FinancialOverlay base reset.
 */
using System.ComponentModel;

using Infragistics.Win.DataVisualization;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public class PriceChannelOverlay : FinancialOverlay
	{
		public PriceChannelOverlay() : this(new Infragistics.Controls.Charts.PriceChannelOverlay())
		{
		}
        internal PriceChannelOverlay(Infragistics.Controls.Charts.PriceChannelOverlay impl) : base(impl)
        {
        }

        internal new Infragistics.Controls.Charts.PriceChannelOverlay Implementation
		{
			get { return (Infragistics.Controls.Charts.PriceChannelOverlay)_implementation; }
		}
		
		[LocalizedDescription("LD_PriceChannelOverlay_P_Period")]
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
		/// A plain int check: a Period of 14 is left out of designer code, while 20 is written.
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

		
		public override void Reset()
		{
			this.ResetPeriod();
			base.Reset();
		}
	}
}

/*
 * Wraps a chart relative strength index indicator on StrategyBasedIndicator and forwards its
 * integer Period to the inner object. 14 is the default used by both the serialization check and
 * the reset, and Reset applies it before the base reset.
 */
using System.ComponentModel;

using Infragistics.Win.DataVisualization;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public class RelativeStrengthIndexIndicator : StrategyBasedIndicator
	{
		public RelativeStrengthIndexIndicator() : this(new Infragistics.Controls.Charts.RelativeStrengthIndexIndicator())
		{
		}
        internal RelativeStrengthIndexIndicator(Infragistics.Controls.Charts.RelativeStrengthIndexIndicator impl) : base(impl)
        {
        }

        internal new Infragistics.Controls.Charts.RelativeStrengthIndexIndicator Implementation
		{
			get { return (Infragistics.Controls.Charts.RelativeStrengthIndexIndicator)_implementation; }
		}
		
		[LocalizedDescription("LD_RelativeStrengthIndexIndicator_P_Period")]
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
		/// Returns true for any Period but 14; for example, 9 is serialized and 14 is not.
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
		/// Period goes back to 14, then the base reset runs.
		/// </summary>
		public override void Reset()
		{
			this.ResetPeriod();
			base.Reset();
		}
	}
}

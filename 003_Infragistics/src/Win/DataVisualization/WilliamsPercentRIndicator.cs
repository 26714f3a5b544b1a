using System.ComponentModel;
using Infragistics.Portable.Components;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// The Williams %R indicator describes where today's close is in relation to the period's high and low. 
	/// For example, if the close is the same as the maximum high, the %R equals 0, and if the close is the 
	/// same as the period's minimum low, the %R equals minus 100 (-100)
	/// </summary>
	/// <AppearsIn>ig,xplatform</AppearsIn>
	public class WilliamsPercentRIndicator: StrategyBasedIndicator
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="WilliamsPercentRIndicator"/> class.
		/// </summary>
		public WilliamsPercentRIndicator() : this(new Controls.Charts.WilliamsPercentRIndicator()) { }

		internal WilliamsPercentRIndicator(Controls.Charts.WilliamsPercentRIndicator impl) : base(impl) { }

		internal new Controls.Charts.WilliamsPercentRIndicator Implementation
		{
			get
			{
				return (Controls.Charts.WilliamsPercentRIndicator)this._implementation;
			}
		}


		/// <summary>
		/// Gets or sets the period to be used for the indicator calculation. 
		/// The default value is 14.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_WilliamsPercentRIndicator_P_Period")]
		public int Period
		{
			get
			{
				// The value lives on the wrapped indicator, so this wrapper keeps no copy of its
				// own.
				return this.Implementation.Period;
			}
			set
			{
				this.Implementation.Period = value;
			}
		}
		/// <summary>
		/// Returns whether the Period property should be persisted.
		/// </summary>
		
		protected bool ShouldSerializePeriod()
		{
			// Period is persisted only when it differs from 14, the same value ResetPeriod
			// restores; keep the two in step.
			return this.Period != 14;
		}
		
		/// <summary>
		/// Resets the Period property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetPeriod()
		{
			this.Period = 14;
		}
		/// <summary>
		/// Resets the current instance to its default values.
		/// </summary>
		public override void Reset()
		{
			// Period is reset here before the base resets the rest of the indicator.
			this.ResetPeriod();
			base.Reset();
		}
	}
}

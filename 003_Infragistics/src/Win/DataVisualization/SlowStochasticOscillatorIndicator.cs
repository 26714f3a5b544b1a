using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents an instance of a <see cref="StrategyBasedIndicator"/> type that uses the slow stochastic oscillator calculation.
	/// </summary>
	public class SlowStochasticOscillatorIndicator : StrategyBasedIndicator
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SlowStochasticOscillatorIndicator"/> class.
		/// </summary>
		public SlowStochasticOscillatorIndicator()
			: this(new Infragistics.Controls.Charts.SlowStochasticOscillatorIndicator())
		{
		}

		/// <summary>
		/// Used both by the public constructor and when an existing engine indicator is wrapped.
		/// </summary>
		internal SlowStochasticOscillatorIndicator(Infragistics.Controls.Charts.SlowStochasticOscillatorIndicator impl)
			: base(impl)
		{
		}

		internal new Infragistics.Controls.Charts.SlowStochasticOscillatorIndicator Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.SlowStochasticOscillatorIndicator)this._implementation;
			}
		}

		#region Period

		/// <summary>
		/// Gets or sets the sample size used for the calculations.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_SlowStochasticOscillatorIndicator_P_Period")]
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
		/// Returns a boolean indicating whether to serialize the Period.
		/// </summary>
		/// <returns>True if the property has been set; otherwise false.</returns>
		protected bool ShouldSerializePeriod()
		{
			// 14 must match ResetPeriod, or a reset period would still be serialized.
			return this.Period != 14;
		}

		/// <summary>
		/// Resets the Period by setting it to 14.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetPeriod()
		{
			this.Period = 14;
		}
		#endregion//Period

		/// <summary>
		/// Resets all properties to defaults.
		/// </summary>
		public override void Reset()
		{
			// Period is reset first, then the base class resets its own properties.
			this.ResetPeriod();
			base.Reset();
		}
	}
}

using System.ComponentModel;



using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents the strategy-based indicator for calculating and displaying the Triple EMA on a data series.
	/// </summary>
	/// <remarks>
	/// <p class="body">
	/// Triple Exponential Moving Average (TRIX) Oscillator is calculated by finding the rate-of-change of a triple exponentially smoothed moving average. This oscillator displays the percent rate-of-change of a Triple Exponential Moving Average. 
	/// </p>
	/// </remarks>
	public class TRIXIndicator : StrategyBasedIndicator
	{


		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TRIXIndicator"/> class.
		/// </summary>
		public TRIXIndicator() : this (new Infragistics.Controls.Charts.TRIXIndicator()) { }



		/// <summary>
		/// The engine indicator is passed to the base, which stores it as the shared
		/// implementation.
		/// </summary>
		internal TRIXIndicator(Infragistics.Controls.Charts.TRIXIndicator impl) : base (impl) { }
		#endregion

		#region Properties

		#region Public




		#region Period



		/// <summary>
		/// Gets/sets the period of records used for calculating the oscillator.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// The <b>Period</b> property determines the number of data records that are processed when calculating the Triple Exponential Moving Average.
		/// </p>
		/// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_TRIXIndicator_P_Period")]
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
		/// Returns a value indicating whether the Period property should be serialized.
		/// </summary>
		/// <returns>
		/// True if the value of the Period property is not the default value, or false otherwise.
		/// </returns>
		protected bool ShouldSerializePeriod()
		{
			// 15 is the default period; any other value, including zero or negative, is
			// serialized.
			return this.Period != 15;
		}
	
		/// <summary>
		/// Resets the Period property to its default value.
		/// </summary>
		/// <remarks>
		/// This method is useful when using a Windows.Forms PropertyGrid to work with the properties of this class.
		/// </remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetPeriod()
		{
			// Must equal the default tested in ShouldSerializePeriod, so a reset period is not
			// serialized.
			Period = 15;
		}
		#endregion Period





		#endregion Public


		#region Internal

		internal new Infragistics.Controls.Charts.TRIXIndicator Implementation
		{
			get
			{
				// The cast is valid because both constructors supply an engine TRIXIndicator.
				return (Infragistics.Controls.Charts.TRIXIndicator)this._implementation;
			}
		}






		#endregion Internal





		#endregion Properties



		#region Methods


		#region Public



		/// <summary>
		/// Resets this object to its default values.
		/// </summary>
		public override void Reset()
		{
			// The period is reset first, then the base resets the inherited indicator settings.
			this.ResetPeriod();
			base.Reset();
		}


		#endregion Public







		#endregion Methods


	}
}

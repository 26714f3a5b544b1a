using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents the strategy-based indicator for calculating and displaying the Ultimate oscillator on a data series.
	/// </summary>
	public class UltimateOscillatorIndicator : StrategyBasedIndicator
	{


		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="UltimateOscillatorIndicator"/> class.
		/// </summary>
		public UltimateOscillatorIndicator() : this (new Infragistics.Controls.Charts.UltimateOscillatorIndicator()) { }



		internal UltimateOscillatorIndicator(Infragistics.Controls.Charts.UltimateOscillatorIndicator impl) : base (impl) { }
		#endregion

		#region Properties

		#region Internal

		internal new Infragistics.Controls.Charts.UltimateOscillatorIndicator Implementation
		{
			get
			{
				// The cast holds because both constructors supply an engine
				// UltimateOscillatorIndicator.
				return (Infragistics.Controls.Charts.UltimateOscillatorIndicator)this._implementation;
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
			// This indicator adds no settings of its own, so only the inherited settings are
			// reset.
			base.Reset();
		}


		#endregion Public







		#endregion Methods


	}
}

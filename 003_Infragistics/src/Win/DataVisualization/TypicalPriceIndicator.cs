using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents the strategy-based indicator for calculating and displaying the Typical price on a data series.
	/// </summary>
	public class TypicalPriceIndicator : StrategyBasedIndicator
	{


		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TypicalPriceIndicator"/> class.
		/// </summary>
		public TypicalPriceIndicator() : this (new Infragistics.Controls.Charts.TypicalPriceIndicator()) { }



		internal TypicalPriceIndicator(Infragistics.Controls.Charts.TypicalPriceIndicator impl) : base (impl) { }
		#endregion

		#region Properties

		#region Internal

		/// <summary>
		/// The cast holds because both constructors supply an engine TypicalPriceIndicator.
		/// </summary>
		internal new Infragistics.Controls.Charts.TypicalPriceIndicator Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.TypicalPriceIndicator)this._implementation;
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
			// This indicator adds no settings, so resetting means only resetting the inherited
			// ones.
			base.Reset();
		}


		#endregion Public







		#endregion Methods


	}
}

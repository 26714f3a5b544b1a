using System.Windows.Forms;
using System.Drawing.Design;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	///     A type of Trend Indicator that calculates result values based on the cumulative volume of a series and
	///     whether or not its closing prices moved up or down from one period to the next.
	/// </summary>
	public class OnBalanceVolumeIndicator : StrategyBasedIndicator
	{
		#region Constructor
		/// <summary>
		///     Creates a new instance of <see cref="OnBalanceVolumeIndicator"/> with default values.
		/// </summary>
		public OnBalanceVolumeIndicator()
			: this(new Infragistics.Controls.Charts.OnBalanceVolumeIndicator())
		{

		}

		/// <summary>
		/// Wraps the given chart object; this indicator adds no settings of its own.
		/// </summary>
		internal OnBalanceVolumeIndicator(Infragistics.Controls.Charts.OnBalanceVolumeIndicator impl)
			: base(impl)
		{
			
		}

		internal Infragistics.Controls.Charts.OnBalanceVolumeIndicator Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.OnBalanceVolumeIndicator)this._implementation;
			}
		}
		#endregion //Constructor

		#region Base Class Overrides


		/// <summary>
		/// Resets all properties of the component to their default values.
		/// </summary>
		public override void Reset()
		{
			// No local settings exist, so resetting is left to the base.
			base.Reset();
		}

		#endregion //Base Class Overrides
	}
}

using System.Windows.Forms;
using System.Drawing.Design;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	///     A type of Trend Indicator that calculates result values based on the change in closing values
	///     in relation to the volumes of a series.
	/// </summary>
	public class NegativeVolumeIndexIndicator : StrategyBasedIndicator
	{
		
		/// <summary>
		///     Creates a new instance of <see cref="NegativeVolumeIndexIndicator"/> with default values.
		/// </summary>
		public NegativeVolumeIndexIndicator()
			: this(new Infragistics.Controls.Charts.NegativeVolumeIndexIndicator())
		{

		}

		/// <summary>
		/// Wraps the given chart object; this indicator adds no settings of its own.
		/// </summary>
		internal NegativeVolumeIndexIndicator(Infragistics.Controls.Charts.NegativeVolumeIndexIndicator impl)
			: base(impl)
		{
			
		}

		internal Infragistics.Controls.Charts.NegativeVolumeIndexIndicator Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.NegativeVolumeIndexIndicator)this._implementation;
			}
		}
		#region Base Class Overrides


		/// <summary>
		/// Resets all properties of the component to their default values.
		/// </summary>
		public override void Reset()
		{
			// No local settings exist, so resetting is left entirely to the base.
			base.Reset();
		}

		#endregion //Base Class Overrides
	}
}

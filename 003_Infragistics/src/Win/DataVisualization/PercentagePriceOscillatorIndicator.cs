using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	///     Represents an oscillator indicator that is calculated from the closing prices and moving
	///     average values of the source series.
	/// </summary>
	public class PercentagePriceOscillatorIndicator : StrategyBasedIndicator
	{
		#region Constructor
		/// <summary>
		///     Creates a new instance of <see cref="PercentagePriceOscillatorIndicator"/> with default values.
		/// </summary>
		public PercentagePriceOscillatorIndicator()
			: this(new Infragistics.Controls.Charts.PercentagePriceOscillatorIndicator())
		{

		}

		/// <summary>
		/// Wraps the given chart object, which stores both periods.
		/// </summary>
		internal PercentagePriceOscillatorIndicator(Infragistics.Controls.Charts.PercentagePriceOscillatorIndicator impl)
			: base(impl)
		{
			
		}

		internal Infragistics.Controls.Charts.PercentagePriceOscillatorIndicator Implementation
		{
			get
			{
				return (Infragistics.Controls.Charts.PercentagePriceOscillatorIndicator)this._implementation;
			}
		}
		#endregion //Constructor

		/// <summary>
		/// Gets and sets the size of the greater window used in the calculation of the percentage price oscillator indicators.
		/// </summary>
		#region LongPeriod

		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_PercentagePriceOscillatorIndicator_P_LongPeriod")]
		public int LongPeriod
		{
			get
			{
				return this.Implementation.LongPeriod;
			}
			set
			{
				this.Implementation.LongPeriod = value;
			}
		}

		/// <summary>
		/// Indicates if the value of the associated property is other than its default.
		/// </summary>
		protected bool ShouldSerializeLongPeriod()
		{
			// Kept equal to the 30 written by ResetLongPeriod.
			return !(this.LongPeriod == /*InternalDefault*/30);
		}

		/// <summary>
		/// Resets the associated property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetLongPeriod()
		{
			this.LongPeriod = 30;
		}

		#endregion //LongPeriod

		/// <summary>
		/// Gets and sets the size of the shorter window used in the calculation of the percentage price oscillator indicators.
		/// </summary>
		#region ShortPeriod

		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_PercentagePriceOscillatorIndicator_P_ShortPeriod")]
		public int ShortPeriod
		{
			get
			{
				return this.Implementation.ShortPeriod;
			}
			set
			{
				this.Implementation.ShortPeriod = value;
			}
		}

		/// <summary>
		/// Indicates if the value of the associated property is other than its default.
		/// </summary>
		protected bool ShouldSerializeShortPeriod()
		{
			// Kept equal to the 10 written by ResetShortPeriod.
			return !(this.ShortPeriod == /*InternalDefault*/10);
		}

		/// <summary>
		/// Resets the associated property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetShortPeriod()
		{
			this.ShortPeriod = 10;
		}

		#endregion //ShortPeriod

		#region Base Class Overrides
		/// <summary>
		/// Resets all properties of the component to their default values.
		/// </summary>
		public override void Reset()
		{
			// Only the two periods are local; everything else is reset by the base.
			this.ResetLongPeriod();
			this.ResetShortPeriod();

			base.Reset();
		}

		#endregion // Base Class Overrides
	}
}

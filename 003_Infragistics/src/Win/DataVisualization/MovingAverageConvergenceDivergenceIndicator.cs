using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	///     A type of Trend Indicator that calculates result values based on the difference between
	///     values before and after various points in a series.
	/// </summary>
	public class MovingAverageConvergenceDivergenceIndicator : StrategyBasedIndicator
	{
		
		/// <summary>
		///     Creates a new instance of <see cref="MovingAverageConvergenceDivergenceIndicator"/> with default values.
		/// </summary>
		public MovingAverageConvergenceDivergenceIndicator()
			: this(new Infragistics.Controls.Charts.MovingAverageConvergenceDivergenceIndicator())
		{

		}

		/// <summary>
		/// Wraps the given chart object, which becomes the single store for every setting below;
		/// this wrapper keeps no copy of its own.
		/// </summary>
		internal MovingAverageConvergenceDivergenceIndicator(Infragistics.Controls.Charts.MovingAverageConvergenceDivergenceIndicator impl)
			: base(impl)
		{
			
		}

		internal Infragistics.Controls.Charts.MovingAverageConvergenceDivergenceIndicator Implementation
		{
			get
			{
				// Cast succeeds because the only constructors pass this type to the base; a
				// different impl type given to the base would make every property here throw.
				return (Infragistics.Controls.Charts.MovingAverageConvergenceDivergenceIndicator)this._implementation;
			}
		}

		/// <summary>
		/// Gets and sets the size of the greater window used in the calculation of the moving average convergence divergence indicators.
		/// </summary>
		#region LongPeriod

		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_MovingAverageConvergenceDivergenceIndicator_P_LongPeriod")]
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
			// Must match the value written by ResetLongPeriod, or a reset property would still be
			// serialized by the designer.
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
		/// Gets and sets the size of the shorter window used in the calculation of the moving average convergence divergence indicators.
		/// </summary>
		#region ShortPeriod

		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_MovingAverageConvergenceDivergenceIndicator_P_ShortPeriod")]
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
			// Kept equal to the reset value of 10 so a reset short period is treated as unchanged.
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

		/// <summary>
		/// Gets and sets the size of the signal window used in the calculation of the moving average convergence divergence indicators.
		/// </summary>
		#region SignalPeriod

		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_MovingAverageConvergenceDivergenceIndicator_P_SignalPeriod")]
		public int SignalPeriod
		{
			get
			{
				return this.Implementation.SignalPeriod;
			}
			set
			{
				this.Implementation.SignalPeriod = value;
			}
		}

		/// <summary>
		/// Indicates if the value of the associated property is other than its default.
		/// </summary>
		protected bool ShouldSerializeSignalPeriod()
		{
			// Kept equal to the reset value of 9 so a reset signal period is not serialized.
			return !(this.SignalPeriod == /*InternalDefault*/9);
		}

		/// <summary>
		/// Resets the associated property to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetSignalPeriod()
		{
			this.SignalPeriod = 9;
		}

		#endregion //SignalPeriod

		/// <summary>
		/// Resets all properties of the component to their default values.
		/// </summary>
		public override void Reset()
		{
			// The three period resets are independent of one another, so their order does not
			// matter; the base reset runs after them.
			this.ResetLongPeriod();
			this.ResetShortPeriod();
			this.ResetSignalPeriod();

			base.Reset();
		}
	}
}

using System.ComponentModel;
using Infragistics.Collections;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;
using MCIndicators = Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Trend indicator (class) Average Directional Movement Index
	/// </summary>
	public class AverageDirectionalIndexIndicator : StrategyBasedIndicator
	{
		#region Constructor
		/// <summary>
		/// Creates a new AverageDirectionalIndexIndicator instance
		/// </summary>
		public AverageDirectionalIndexIndicator() : this(new MCIndicators.AverageDirectionalIndexIndicator()) { }

		/// <summary>
		/// The implementation is passed to the base class, which holds it. The typed Implementation
		/// property below casts it back.
		/// </summary>
		internal AverageDirectionalIndexIndicator(MCIndicators.AverageDirectionalIndexIndicator impl) : base(impl) { }
		#endregion //Constructor

		#region Properties

		#region Public Properties

		#region Implementation

		/// <summary>
		/// The cast holds because both constructors pass an AverageDirectionalIndexIndicator
		/// implementation to the base.
		/// </summary>
		internal new MCIndicators.AverageDirectionalIndexIndicator Implementation { get { return (MCIndicators.AverageDirectionalIndexIndicator)_implementation; } }
		#endregion // Implementation

		#region Period

		/// <summary>
		/// Returns or sets a value used to set the Period property, which identifies the number of periods to use when calculating the indicator.
		/// </summary>
		[LocalizedDescription("LD_AverageDirectionalIndexIndicator_P_Period")]
		[LocalizedCategory("LC_Behavior")]
		public int Period
		{
			get { return this.Implementation.Period; }
			set { this.Implementation.Period = value; }
		}

		/// <summary>
		/// Determines whether the <i>Period</i> property should be persisted.
		/// </summary>
		/// <returns>A value of true indicates that the property value has changed from its default.</returns>
		protected bool ShouldSerializePeriod()
		{
			// The default period is 14. This value must match ResetPeriod so that a reset period
			// is not persisted.
			return this.Period != 14;
		}

		/// <summary>
		/// Resets the <b>Period</b> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetPeriod()
		{
			this.Period = 14;
		}
		#endregion // Period

		#region Reset

		/// <summary>
		/// Resets all properties back to their default value.
		/// </summary>
		public override void Reset()
		{
			// This class's own property is reset first, then the base class resets the inherited
			// properties.
			ResetPeriod();
			base.Reset();
		}
		#endregion // Reset

		#endregion // Public Properties
		#endregion // Properties
	}

	/// <summary>
	/// Volatility indicator (class) Average true range
	/// </summary>
	public sealed class AverageTrueRangeIndicator : StrategyBasedIndicator
	{
		#region Constructor
		/// <summary>
		/// Creates a new AverageTrueRangeIndicator instance
		/// </summary>
		public AverageTrueRangeIndicator() : this(new MCIndicators.AverageTrueRangeIndicator()) { }

		internal AverageTrueRangeIndicator(MCIndicators.AverageTrueRangeIndicator impl) : base(impl) { }
		#endregion //Constructor

		#region Properties

		#region Public Properties

		#region Implementation

		/// <summary>
		/// The cast holds because both constructors pass an AverageTrueRangeIndicator
		/// implementation to the base.
		/// </summary>
		internal new MCIndicators.AverageTrueRangeIndicator Implementation { get { return (MCIndicators.AverageTrueRangeIndicator)_implementation; } }
		#endregion // Implementation

		#region Period

		/// <summary>
		/// Returns or sets a value used to set the Period property, which identifies the number of periods to use when calculating the indicator.
		/// </summary>
		[LocalizedDescription("LD_AverageTrueRangeIndicator_P_Period")]
		[LocalizedCategory("LC_Behavior")]
		public int Period
		{
			get { return this.Implementation.Period; }
			set { this.Implementation.Period = value; }
		}

		/// <summary>
		/// Determines whether the <i>Period</i> property should be persisted.
		/// </summary>
		/// <returns>A value of true indicates that the property value has changed from its default.</returns>
		protected bool ShouldSerializePeriod()
		{
			// The default period is 14. This value must match ResetPeriod so that a reset period
			// is not persisted.
			return this.Period != 14;
		}

		/// <summary>
		/// Resets the <b>Period</b> property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetPeriod()
		{
			this.Period = 14;
		}
		#endregion // Period

		#region Reset

		/// <summary>
		/// Resets all properties back to their default value.
		/// </summary>
		public override void Reset()
		{
			ResetPeriod();
			base.Reset();
		}
		#endregion // Reset

		#endregion // Public Properties

		#endregion // Properties
	}
}

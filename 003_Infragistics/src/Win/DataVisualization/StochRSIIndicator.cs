using Infragistics.Win.DataVisualization;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Defines the parameters used in a StochRSI indicator.
    /// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0001:Widget23.1:TypeConverter:MigrationHelper",
		Justification = "Exporter added code to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0005:Widget23.1:Constructor:MigrationHelper",
		Justification = "Exporter added code (constructor generation) to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0007:Widget23.1:CodeAnalysis:MigrationHelper",
		Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
	public class StochRSIIndicator : StrategyBasedIndicator
    {
		#region Constructor

		/// <summary>
		/// Creates an instance of a StochRSIIndicator.
		/// </summary>
		public StochRSIIndicator()
			: this(new Infragistics.Controls.Charts.StochRSIIndicator())
		{
		}

		/// <summary>
		/// Creates an instance of a StochRSIIndicator.
		/// </summary>
		/// <param name="impl">The object that implements the runtime functionality.</param>
		internal StochRSIIndicator(Infragistics.Controls.Charts.StochRSIIndicator impl)
			: base(impl)
		{
		}

		#endregion // Constructor

		#region Base Class Overrides

		#region Implementation

        internal new Infragistics.Controls.Charts.StochRSIIndicator Implementation
        {
            get
            {
                // The cast holds because both constructors hand a StochRSIIndicator engine object
                // to the base; any other object would make this throw InvalidCastException.
                return (Infragistics.Controls.Charts.StochRSIIndicator)this._implementation;
            }
        }
		#endregion // Implementation

		#region Reset

		/// <summary>
		/// Resets all appearance related properties to their default values.
		/// </summary>
		public override void Reset()
		{
			// Period is reset before the inherited settings, so the indicator ends with Period 14,
			// not the 20 of StandardDeviationIndicator.
			this.ResetPeriod();
			base.Reset();
		}

		#endregion // Reset
		#endregion // Base Class Overrides
#region Properties
#region Period
		/// <summary>
		///  Gets or sets the moving Period in data items.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_StochRSIIndicator_P_Period")]

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0003:Widget23.1:Property:MigrationHelper",
			Justification = "Exporter added code to maintain api compatibility.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0004:Widget23.1:RoutedEvents:MigrationHelper",
			Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
		public int Period
		{
            get
            {
                // Read straight from the engine; the wrapper keeps no copy of the period.
                return this.Implementation.Period;
            }
            set
            {
                // Zero or negative periods are not rejected here; the value goes to the engine as
                // given.
                this.Implementation.Period = value;
            }
        }

		/// <summary>
		/// Returns a boolean indicating if the property should be serialized.
		/// </summary>
        protected bool ShouldSerializePeriod()
		{
			// 14 is this indicator's default; any other value is serialized.
			return !(this.Period == 14);
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetPeriod()
		{
			// Must match the 14 tested in ShouldSerializePeriod.
			this.Period = 14;
		}
#endregion // Period
#endregion // Properties

    }
}

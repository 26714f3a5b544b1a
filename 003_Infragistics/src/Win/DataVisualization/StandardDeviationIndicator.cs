using Infragistics.Win.DataVisualization;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Defines the parameters used in a StandardDeviation indicator.
    /// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0001:Widget23.1:TypeConverter:MigrationHelper",
		Justification = "Exporter added code to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0005:Widget23.1:Constructor:MigrationHelper",
		Justification = "Exporter added code (constructor generation) to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0007:Widget23.1:CodeAnalysis:MigrationHelper",
		Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
	public class StandardDeviationIndicator : StrategyBasedIndicator
    {
		#region Constructor

		/// <summary>
		/// Creates an instance of a StandardDeviationIndicator.
		/// </summary>
		public StandardDeviationIndicator()
			: this(new Infragistics.Controls.Charts.StandardDeviationIndicator())
		{
		}

		/// <summary>
		/// Creates an instance of a StandardDeviationIndicator.
		/// </summary>
		/// <param name="impl">The object that implements the runtime functionality.</param>
		internal StandardDeviationIndicator(Infragistics.Controls.Charts.StandardDeviationIndicator impl)
			: base(impl)
		{
		}

		#endregion // Constructor

		#region Base Class Overrides

		#region Implementation

        internal new Infragistics.Controls.Charts.StandardDeviationIndicator Implementation
        {
            get
            {
                // The cast holds because both constructors hand a StandardDeviationIndicator
                // engine object to the base; any other object would make this throw
                // InvalidCastException.
                return (Infragistics.Controls.Charts.StandardDeviationIndicator)this._implementation;
            }
        }
		#endregion // Implementation

		#region Reset

		/// <summary>
		/// Resets all appearance related properties to their default values.
		/// </summary>
		public override void Reset()
		{
			// Period is reset before the inherited settings, so the indicator ends with Period 20
			// and the base defaults.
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
		[LocalizedDescription("LD_StandardDeviationIndicator_P_Period")]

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
			// 20 is the default that ResetPeriod restores; any other value, including 0, is
			// serialized.
			return !(this.Period == 20);
		}

		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void ResetPeriod()
		{
			// Must match the 20 tested in ShouldSerializePeriod, or a reset would leave a value
			// the designer still writes.
			this.Period = 20;
		}
#endregion // Period
#endregion // Properties

    }
}

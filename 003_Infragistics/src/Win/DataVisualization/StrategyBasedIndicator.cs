using Infragistics.Win.DataVisualization;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A base class for a strategy based indicator.
    /// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0001:Widget23.1:TypeConverter:MigrationHelper",
		Justification = "Exporter added code to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0005:Widget23.1:Constructor:MigrationHelper",
		Justification = "Exporter added code (constructor generation) to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0007:Widget23.1:CodeAnalysis:MigrationHelper",
		Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
	public abstract class StrategyBasedIndicator : FinancialIndicator
    {
		#region Constructor

		/// <summary>
		/// Creates an instance of a StrategyBasedIndicator.
		/// </summary>
		/// <param name="impl">The object that implements the runtime functionality.</param>
		internal StrategyBasedIndicator(Infragistics.Controls.Charts.StrategyBasedIndicator impl)
			: base(impl)
		{
		}

		#endregion // Constructor

		#region Base Class Overrides

		#region Implementation

        internal new Infragistics.Controls.Charts.StrategyBasedIndicator Implementation
        {
            get
            {
                // Concrete indicators pass an engine object derived from StrategyBasedIndicator,
                // so the downcast holds.
                return (Infragistics.Controls.Charts.StrategyBasedIndicator)this._implementation;
            }
        }
		#endregion // Implementation

		#region Reset

		/// <summary>
		/// Resets all appearance related properties to their default values.
		/// </summary>
		public override void Reset()
		{
			// Subclasses reset their own Period before calling this; nothing is added at this
			// level.
			base.Reset();
		}

		#endregion // Reset
		#endregion // Base Class Overrides
    }
}

using Infragistics.Win.DataVisualization;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A series displayed in a Data Chart that shows vertical vectors connecting successive data points with horizontal step lines as the area toward the bottom of the plot area axis.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0001:Widget23.1:TypeConverter:MigrationHelper",
		Justification = "Exporter added code to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0005:Widget23.1:Constructor:MigrationHelper",
		Justification = "Exporter added code (constructor generation) to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0007:Widget23.1:CodeAnalysis:MigrationHelper",
		Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
	public sealed class StepAreaSeries : HorizontalAnchoredCategorySeries
    {
		#region Constructor

		/// <summary>
		/// Creates an instance of a StepAreaSeries.
		/// </summary>
		public StepAreaSeries()
			: this(new Infragistics.Controls.Charts.StepAreaSeries())
		{
		}

		/// <summary>
		/// Creates an instance of a StepAreaSeries.
		/// </summary>
		/// <param name="impl">The object that implements the runtime functionality.</param>
		internal StepAreaSeries(Infragistics.Controls.Charts.StepAreaSeries impl)
			: base(impl)
		{
		}

		#endregion // Constructor

		#region Base Class Overrides

		#region Implementation

        internal new Infragistics.Controls.Charts.StepAreaSeries Implementation
        {
            get
            {
                // The cast holds because both constructors hand a StepAreaSeries engine object to
                // the base; the class is sealed, so no subclass stores anything else.
                return (Infragistics.Controls.Charts.StepAreaSeries)this._implementation;
            }
        }
		#endregion // Implementation

		#region Reset

		/// <summary>
		/// Resets all appearance related properties to their default values.
		/// </summary>
		public override void Reset()
		{
			// This type adds no settings, so resetting is left entirely to
			// HorizontalAnchoredCategorySeries.
			base.Reset();
		}

		#endregion // Reset
		#endregion // Base Class Overrides
    }
}

using Infragistics.Win.DataVisualization;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A series displayed in a Data Chart that shows data stacked in a line series ranging between 0-100 percent.
    /// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0001:Widget23.1:TypeConverter:MigrationHelper",
		Justification = "Exporter added code to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0005:Widget23.1:Constructor:MigrationHelper",
		Justification = "Exporter added code (constructor generation) to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0007:Widget23.1:CodeAnalysis:MigrationHelper",
		Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
	public class Stacked100LineSeries : StackedLineSeries
    {
		#region Constructor

		/// <summary>
		/// Creates an instance of a Stacked100LineSeries.
		/// </summary>
		public Stacked100LineSeries()
			: this(new Infragistics.Controls.Charts.Stacked100LineSeries())
		{
		}

		/// <summary>
		/// Creates an instance of a Stacked100LineSeries.
		/// </summary>
		/// <param name="impl">The object that implements the runtime functionality.</param>
		internal Stacked100LineSeries(Infragistics.Controls.Charts.Stacked100LineSeries impl)
			: base(impl)
		{
		}

		#endregion // Constructor

		#region Base Class Overrides

		#region Implementation

        internal new Infragistics.Controls.Charts.Stacked100LineSeries Implementation
        {
            get
            {
                // The cast holds because the only constructors pass a Stacked100LineSeries engine
                // object to the base, which stores it in _implementation.
                return (Infragistics.Controls.Charts.Stacked100LineSeries)this._implementation;
            }
        }
		#endregion // Implementation

		#region Reset

		/// <summary>
		/// Resets all appearance related properties to their default values.
		/// </summary>
		public override void Reset()
		{
			// No properties of its own to reset, so everything is left to the stacked line base
			// class.
			base.Reset();
		}

		#endregion // Reset
		#endregion // Base Class Overrides
    }
}

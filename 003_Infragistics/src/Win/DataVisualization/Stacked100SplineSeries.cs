using Infragistics.Win.DataVisualization;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A series displayed in a Data Chart that shows data stacked in a spline series ranging between 0-100 percent.
    /// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0001:Widget23.1:TypeConverter:MigrationHelper",
		Justification = "Exporter added code to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0005:Widget23.1:Constructor:MigrationHelper",
		Justification = "Exporter added code (constructor generation) to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0007:Widget23.1:CodeAnalysis:MigrationHelper",
		Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
	public class Stacked100SplineSeries : StackedSplineSeries
    {
		#region Constructor

		/// <summary>
		/// Creates an instance of a Stacked100SplineSeries.
		/// </summary>
		public Stacked100SplineSeries()
			: this(new Infragistics.Controls.Charts.Stacked100SplineSeries())
		{
		}

		/// <summary>
		/// Creates an instance of a Stacked100SplineSeries.
		/// </summary>
		/// <param name="impl">The object that implements the runtime functionality.</param>
		internal Stacked100SplineSeries(Infragistics.Controls.Charts.Stacked100SplineSeries impl)
			: base(impl)
		{
		}

		#endregion // Constructor

		#region Base Class Overrides

		#region Implementation

        internal new Infragistics.Controls.Charts.Stacked100SplineSeries Implementation
        {
            get
            {
                // The cast holds because both constructors hand a Stacked100SplineSeries engine
                // object to the base; any other object would make this throw InvalidCastException.
                return (Infragistics.Controls.Charts.Stacked100SplineSeries)this._implementation;
            }
        }
		#endregion // Implementation

		#region Reset

		/// <summary>
		/// Resets all appearance related properties to their default values.
		/// </summary>
		public override void Reset()
		{
			// IsSplineShapePartOfRange is reset by the StackedSplineSeries override reached
			// through this call.
			base.Reset();
		}

		#endregion // Reset
		#endregion // Base Class Overrides
    }
}

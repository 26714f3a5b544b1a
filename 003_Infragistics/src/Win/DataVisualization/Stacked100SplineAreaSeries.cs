using Infragistics.Win.DataVisualization;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A series displayed in a Data Chart that shows data stacked in a spline area series ranging between 0-100 percent.
    /// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0001:Widget23.1:TypeConverter:MigrationHelper",
		Justification = "Exporter added code to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0005:Widget23.1:Constructor:MigrationHelper",
		Justification = "Exporter added code (constructor generation) to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0007:Widget23.1:CodeAnalysis:MigrationHelper",
		Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
	public class Stacked100SplineAreaSeries : StackedSplineAreaSeries
    {
		#region Constructor

		/// <summary>
		/// Creates an instance of a Stacked100SplineAreaSeries.
		/// </summary>
		public Stacked100SplineAreaSeries()
			: this(new Infragistics.Controls.Charts.Stacked100SplineAreaSeries())
		{
		}

		/// <summary>
		/// Creates an instance of a Stacked100SplineAreaSeries.
		/// </summary>
		/// <param name="impl">The object that implements the runtime functionality.</param>
		internal Stacked100SplineAreaSeries(Infragistics.Controls.Charts.Stacked100SplineAreaSeries impl)
			: base(impl)
		{
		}

		#endregion // Constructor

		#region Base Class Overrides

		#region Implementation

        internal new Infragistics.Controls.Charts.Stacked100SplineAreaSeries Implementation
        {
            get
            {
                // The cast holds because both constructors hand a Stacked100SplineAreaSeries
                // engine object to the base; any other object stored there would make this throw
                // InvalidCastException.
                return (Infragistics.Controls.Charts.Stacked100SplineAreaSeries)this._implementation;
            }
        }
		#endregion // Implementation

		#region Reset

		/// <summary>
		/// Resets all appearance related properties to their default values.
		/// </summary>
		public override void Reset()
		{
			// IsSplineShapePartOfRange is reset by the StackedSplineAreaSeries override reached
			// through this call.
			base.Reset();
		}

		#endregion // Reset
		#endregion // Base Class Overrides
    }
}

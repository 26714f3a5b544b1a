using Infragistics.Win.DataVisualization;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A series displayed in a Data Chart that shows stacked data in an area series.
    /// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0001:Widget23.1:TypeConverter:MigrationHelper",
		Justification = "Exporter added code to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0005:Widget23.1:Constructor:MigrationHelper",
		Justification = "Exporter added code (constructor generation) to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0007:Widget23.1:CodeAnalysis:MigrationHelper",
		Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
	public class StackedAreaSeries : HorizontalStackedSeriesBase
    {
		#region Constructor

		/// <summary>
		/// Creates an instance of a StackedAreaSeries.
		/// </summary>
		public StackedAreaSeries()
			: this(new Infragistics.Controls.Charts.StackedAreaSeries())
		{
		}

		/// <summary>
		/// Creates an instance of a StackedAreaSeries.
		/// </summary>
		/// <param name="impl">The object that implements the runtime functionality.</param>
		internal StackedAreaSeries(Infragistics.Controls.Charts.StackedAreaSeries impl)
			: base(impl)
		{
		}

		#endregion // Constructor

		#region Base Class Overrides

		#region Implementation

        internal new Infragistics.Controls.Charts.StackedAreaSeries Implementation
        {
            get
            {
                // The cast holds because subclasses call the internal constructor with a
                // StackedAreaSeries engine object or a type derived from it.
                return (Infragistics.Controls.Charts.StackedAreaSeries)this._implementation;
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
			// HorizontalStackedSeriesBase.
			base.Reset();
		}

		#endregion // Reset
		#endregion // Base Class Overrides
    }
}

using Infragistics.Win.DataVisualization;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A series displayed in a Data Chart that shows stacked data in a line series.
    /// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0001:Widget23.1:TypeConverter:MigrationHelper",
		Justification = "Exporter added code to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0005:Widget23.1:Constructor:MigrationHelper",
		Justification = "Exporter added code (constructor generation) to maintain api compatibility.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("MigrationHelper Warning", "W0007:Widget23.1:CodeAnalysis:MigrationHelper",
		Justification = "Exporter added code to disable documented warning.  Documentation target: any property or event handlers.")]
	public class StackedLineSeries : HorizontalStackedSeriesBase
    {
		#region Constructor

		/// <summary>
		/// Creates an instance of a StackedLineSeries.
		/// </summary>
		public StackedLineSeries()
			: this(new Infragistics.Controls.Charts.StackedLineSeries())
		{
		}

		/// <summary>
		/// Creates an instance of a StackedLineSeries.
		/// </summary>
		/// <param name="impl">The object that implements the runtime functionality.</param>
		internal StackedLineSeries(Infragistics.Controls.Charts.StackedLineSeries impl)
			: base(impl)
		{
		}

		#endregion // Constructor

		#region Base Class Overrides

		#region Implementation

        internal new Infragistics.Controls.Charts.StackedLineSeries Implementation
        {
            get
            {
                // The cast holds because the constructors pass a StackedLineSeries engine object
                // or one derived from it, such as the 100 percent variant.
                return (Infragistics.Controls.Charts.StackedLineSeries)this._implementation;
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
